namespace Utils
{
    /// <summary>
    /// Which per-user file RecentHistory reads or writes; every value other than callHistory
    /// selects the favourites file.
    /// </summary>
    public enum fileType
    {
        callHistory
    }
}
