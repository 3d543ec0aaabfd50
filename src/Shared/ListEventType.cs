namespace DocumentFormat.OpenXml.Lite.Shared {
    /// <summary>
    /// The kind of change an EventList is about to make.
    /// </summary>
    public enum ListEventType {
        Add,
        Insert,
        Remove
    }
}
