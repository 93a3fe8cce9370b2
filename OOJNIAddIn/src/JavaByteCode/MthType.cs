namespace Support
{
    /// <summary>
    /// Selects the character-escaping rule NativeMthNameMangler applies.
    /// </summary>
    public enum MthType
    {
        CLASS,
        FIELDSTUB,
        JNI,
        SIGNATURE
    }
}
