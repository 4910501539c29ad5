/*
 * Names an animation as an ordered list of frame rectangles that loops unless Loop is set to
 * false.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework;

namespace TrickShotGameLibrary
{
    public class SpriteAnimation
    {
        [ContentSerializer()]
        public string Name;
        public bool Loop = true;
        public List<Rectangle> Frames;
    }
}
