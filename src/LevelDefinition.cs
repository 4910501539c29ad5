/*
 * Describes one level: its identifier and name, who created it and whether it is custom, a
 * background name, the arrow, hoop and scoreboard positions, and its entities.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace TrickShotGameLibrary
{
    [Serializable]
    public class LevelDefinition
    {
        [ContentSerializer()]
        public string UniqueID;
        public string Name;
        public bool Custom;
        public string CreatedBy;
        /// <summary>
        /// Set at construction to the local current time.
        /// </summary>
        public DateTime CreatedOn = DateTime.Now;
        public string Background;
        public Vector2 ArrowPosition;
        public Vector2 HoopPosition;
        public Vector2 ScoreboardPosition;
        public List<EntityDefinition> EntityDefinitions;
    }
}
