/*
 * Holds the placement of one level entity: a type string, a position, rotation and scale, plus a
 * radius and a width and height.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace TrickShotGameLibrary
{
    [Serializable]
    public struct EntityDefinition
    {
        [ContentSerializer()]
        public Vector2 Position;
        public string Type;
        public float Rotation;
        public float Scale;
        public float Radius;
        public int Width;
        public int Height;
    }
}
