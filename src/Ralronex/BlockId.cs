namespace Ralronex
{
    /// <summary>
    /// The five signed data blocks of a document card, in the order they are read and verified.
    /// </summary>
    public enum BlockId
    {
        AlphanumDoc,
        AlphanumPersFx,
        ResidenceVx,
        WeaponDataVx,
        Photo
    }
}
