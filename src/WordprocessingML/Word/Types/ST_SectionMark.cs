namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// Section start type (w:ST_SectionMark).
    /// </summary>
    public enum ST_SectionMark
    {
        nextPage,
        nextColumn,
        continuous,
        evenPage,
        oddPage
    }
}
