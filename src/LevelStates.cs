/*
 * Keeps a list of per-level lock flags, each matched to a level by its identifier.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;

namespace TrickShotGameLibrary
{
    [Serializable]
    public class LevelStates : List<LevelState>
    {

    }

    [Serializable]
    public class LevelState
    {
        [ContentSerializer()]
        public string UniqueID;
        public bool Locked;
    }
}
