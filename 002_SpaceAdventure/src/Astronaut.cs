using System.Drawing;

namespace SpaceAdventure
{
    /// <summary>
    /// An astronaut, or an alien when Bonus is set. The form moves it left on each repaint.
    /// </summary>
    class Astronaut
    {
        public int XPos { get; set; }
        public int YPos { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Image Img { get; set; }
        public bool Bonus { get; set; }

        public Astronaut(int xPos, int yPos, int width, int height, Image img, bool bonus)
        {
            XPos = xPos;
            YPos = yPos;
            Width = width;
            Height = height;
            Img = img;
            Bonus = bonus;
        }
    }
}
