namespace Ralronex
{
    /// <summary>
    /// Owner data that every person layout shows, a legal person's included.
    /// </summary>
    public interface OwnersCommonDataInterface
    {
        string OwnersTitle { get; set; }
        string OwnersUniqueNumber { get; set; }
        string OwnersResidencePlace { get; set; }
        string OwnersResidenceAddress { get; set; }
    }
}
