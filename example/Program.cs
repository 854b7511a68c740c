/*
 * Builds one key set and a game mapping that holds it, then checks both: if both validations pass,
 * it prints the mapping's text to standard output and returns 0; if either fails, it writes the
 * collected error text to standard error and returns 1.
 */
using System;
using System.Collections.Generic;
using VegaMapping;

namespace Example
{
    /// <summary>
    /// Fills one game mapping, validates it and prints the keymap file text, or the errors.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            KeyMapping keys = new KeyMapping
            {
                StartSequence = "ENTER",
                Up = "Q", Down = "A", Left = "O", Right = "P", Fire = "M", Select = "ENTER", One = "1", Two = "2",
                Descriptions = new KeyDescriptions
                {
                    Up = "Up", Down = "Down", Left = "Left", Right = "Right", Fire = "Jump", Select = "Start",
                    One = "Lives", Two = "Music"
                }
            };
            GameMapping mapping = new GameMapping
            {
                FileName = "manic.tap",
                GameTitle = "Manic Miner",
                Modle = GameMapping.MachineModel.kb48,
                KeyMappings = new List<KeyMapping> { keys }
            };

            string errors = string.Empty;
            string keyErrors = string.Empty;
            // The mapping is validated before the if, so its errors are gathered even when the key
            // check fails and the || short-circuits.
            bool mappingValid = mapping.Validate(ref errors);
            if (!keys.Validate(ref keyErrors) || !mappingValid)
            {
                // Mapping errors come first, then key errors.
                Console.Error.Write(errors + keyErrors);
                return 1;
            }

            Console.Write(mapping.ToString());
            return 0;
        }
    }
}
