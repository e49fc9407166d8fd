namespace BulkSMSSender {

    enum EntryType
    {
        /// <summary>
        /// Default for an unset value.
        /// </summary>
        New = 0,
        Old = 1
    }


    /// <summary>
    /// Enumeration to show License Registration type. 
    /// </summary>
    enum Registration_Type
    {
        /// <summary>
        /// Zero is the default, so an unset value means Trial.
        /// </summary>
        Trial = 0,
        Expired = 1
    }
}
