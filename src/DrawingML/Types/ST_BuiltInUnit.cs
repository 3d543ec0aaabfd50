namespace DocumentFormat.OpenXml.Lite.DrawingML.Types
{
    /// <summary>
    /// Built-in display units of a value axis.
    /// </summary>
    public enum ST_BuiltInUnit
    {
        hundreds,
        thousands,
        tenThousands,
        hundredThousands,
        millions,
        tenMillions,
        hundredMillions,
        billions,
        trillions
    }
}
