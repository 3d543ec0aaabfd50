namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Whether the value axis crosses the category axis between categories or at their midpoints.
    /// </summary>
    public enum ST_CrossBetween
    {
        between,
        midCat
    }
}
