using System.Resources;

namespace PowerNap.UI
{
    /// <summary>
    /// Used to set limits for Maximize
    /// </summary>
    public struct MINMAXINFO
    {
        /// <summary>
        /// ptReserved
        /// </summary>
        public POINTAPI ptReserved;
        /// <summary>
        /// ptMaxSize
        /// </summary>
        public POINTAPI ptMaxSize;
        /// <summary>
        /// ptMaxPosition
        /// </summary>
        public POINTAPI ptMaxPosition;
        /// <summary>
        /// ptMinTrackSize
        /// </summary>
        public POINTAPI ptMinTrackSize;
        /// <summary>
        /// ptMaxTrackSize
        /// </summary>
        public POINTAPI ptMaxTrackSize;
    }
}
