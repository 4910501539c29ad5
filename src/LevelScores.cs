/*
 * Stores scores as a list of records, each tying a level identifier to a gamer tag, a score and a
 * difficulty.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;

namespace TrickShotGameLibrary
{
    [Serializable]
    public class HighScores : List<LevelScores>
    {

    }

    [Serializable]
    public class LevelScores
    {
        [ContentSerializer()]
        public string UniqueID;
        public string GamerTag;
        public int Score;
        public int Difficulty;
    }
}
