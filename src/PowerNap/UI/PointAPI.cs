using System.Resources;

namespace PowerNap.UI
{
    /// <summary>
    /// Used in Structure - MINMAXINFO
    /// </summary>
    public struct POINTAPI
    {
        /// <summary>
        /// X
        /// </summary>
        public int x;
        /// <summary>
        /// Y
        /// </summary>
        public int y;
    }
}
