namespace EVRALIX.Mivolix.Common
{
    /// <summary>
    /// Destination
    /// </summary>
    public enum Destination
    {
        /// <summary>
        /// PaperVision.com
        /// </summary>
        PaperVisionDotCom,
    }
}
