namespace SpaceAdventure
{
    /// <summary>
    /// The game's state, in static fields that FormSpaceA reads and sets. A new Player starts a
    /// game.
    /// </summary>
    class Player
    {
        //Repaints a second
        public static int speed = 50;
        public static bool gameOver;
        public static int health;
        public static int score;

        //The rocket, near the left edge of the 600 x 300 game area
        public static int width = 40;
        public static int height = 20;
        public static int xPos = 20;
        public static int yPos;

        public Player()
        {
            health = 100;
            score = 0;
            gameOver = false;
            yPos = (300 - height) / 2;
        }
    }
}
