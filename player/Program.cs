using System;

namespace Player
{
    public static class Program
    {
        /// <summary>Plays the app from typed commands, one a line, until the input ends.</summary>
        public static void Main()
        {
            var session = new Session();
            string line;
            while ((line = Console.ReadLine()) != null)
                session.Run(line);
        }
    }
}
