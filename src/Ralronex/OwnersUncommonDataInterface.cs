namespace Ralronex
{
    /// <summary>
    /// Owner data that only a natural person has.
    /// </summary>
    public interface OwnersUncommonDataInterface
    {
        string OwnersFirstName { get; set; }
        string OwnersBirthPlace { get; set; }
        string OwnersBirthDate { get; set; }
    }
}
