namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Table region a conditional table style applies to (w:ST_TblStyleOverrideType).
    /// </summary>
    public enum ST_TblStyleOverrideType
    {
        wholeTable,
        firstRow,
        lastRow,
        firstCol,
        lastCol,
        band1Vert,
        band2Vert,
        band1Horz,
        band2Horz,
        neCell,
        nwCell,
        seCell,
        swCell
    }
}
