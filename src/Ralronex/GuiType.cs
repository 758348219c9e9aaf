namespace Ralronex
{
    /// <summary>
    /// The layout used to show and print a document: the three weapon registration card layouts
    /// chosen from the card's type and persons, and the carry permit.
    /// </summary>
    public enum GuiType
    {
        OlNaturalPerson,
        OlLegalPerson,
        OlOther,
        Wl
    }
}
