namespace Ralnomex.Qt.Gui
{
    /// <summary>
    /// the size of a texture
    /// </summary>
    public struct TextureSize
    {
        /// <summary>
        /// Width of texture
        /// </summary>
        public int Width;
        /// <summary>
        /// Height of texture 
        /// </summary>
        public int Height;

        /// <summary>
        /// No validation is done; any int, including a negative one, is stored as given.
        /// </summary>
        public TextureSize(int width, int height)
        {
            this.Width = width;
            this.Height = height;
        }
    }
}
