using System.Drawing;

namespace SpaceAdventure
{
    /// <summary>
    /// An asteroid or a planet. The form moves it left and turns it by one degree on each repaint.
    /// </summary>
    class Asteroid
    {
        public int XPos { get; set; }
        public int YPos { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Image Img { get; set; }
        public float angle;

        public Asteroid(int xPos, int yPos, int width, int height, Image img)
        {
            XPos = xPos;
            YPos = yPos;
            Width = width;
            Height = height;
            Img = img;
        }
    }
}
