namespace DocumentFormat.OpenXml.Lite.Shared {
    /// <summary>
    /// Handles a change an EventList is about to make; setting Canceled stops it.
    /// </summary>
    public delegate void ListEventHandler<T>(object sender, ListEventArgs<T> args);
}
