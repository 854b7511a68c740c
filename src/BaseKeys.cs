namespace VegaMapping
{
    /// <summary>
    /// The eleven keys shared by a key mapping and its descriptions.
    /// </summary>
    public abstract class BaseKeys
    {
        public string Up { get; set; }
        public string Down { get; set; }
        public string Left { get; set; }
        public string Right { get; set; }
        public string Fire { get; set; }
        public string Select { get; set; }
        public string One { get; set; }
        public string Two { get; set; }
        public string A { get; set; }
        public string B { get; set; }
        public string C { get; set; }

        /// <summary>
        /// Writes the fields separated by ";", with the line prefix when includePrefix is true.
        /// </summary>
        public abstract string ToString(bool includePrefix);
    }
}
