namespace Obsalin
{
    /// <summary>
    /// App State
    /// </summary>
    public partial class AppSession
    {
        /// <summary>
        /// Setting
        /// </summary>
        public AppSettings Config { get { return Cfg; } set { Cfg = value; } }
    }
}
