namespace DocumentFormat.OpenXml.Lite.Core.Office
{
    /// <summary>
    /// A part that a drawing shows: an image or a chart.
    /// </summary>
    public interface IDrawingElement : ISerializable
    {
    }
}
