namespace Views
{
    /// <summary>
    /// One folder of the support report: added whole when criteria is empty, otherwise only the
    /// files that match the DotNetZip selection criteria.
    /// </summary>
    public class DirectoryData
    {
        public string folder;
        public string criteria;
    }
}
