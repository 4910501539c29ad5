/*
 * Describes a trophy for a level, with a name, a texture name and a count starting at zero.
 */
using System;
using Microsoft.Xna.Framework.Content;

namespace TrickShotGameLibrary
{
    [Serializable]
    public class LevelTrophies
    {
        [ContentSerializer()]
        public string UniqueID;
        public string Name;
        public string Texture;
        public int Count = 0;
    }
}
