namespace Dorvevia.TD.Client.PC
{
    /// <summary>
    /// This class represents the reference object to its target assembly
    /// </summary>
    internal class ReferenceInfo
    {
        /// <summary>
        /// Version of assembly
        /// </summary>
        internal const string Version = "12.99.9999.0";
    }
}
