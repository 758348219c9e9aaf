namespace Ralronex
{
    /// <summary>
    /// Data of the authorised person (user) of the weapons.
    /// </summary>
    public interface UsersDataInterface
    {
        string UsersFirstName { get; set; }
        string UsersLastName { get; set; }
        string UsersPersonalNumber { get; set; }
        string UsersResidencePlace { get; set; }
        string UsersResidenceAddress { get; set; }
    }
}
