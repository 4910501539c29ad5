/*
 * Holds the ordered list of level definitions. It produces length-limited level names for menus
 * and the size of the widest label for a given font.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;



namespace TrickShotGameLibrary
{
    [Serializable]
    public class GameLevels
    {
        [ContentSerializer()]
        public List<LevelDefinition> LevelDefinitions = new List<LevelDefinition>();

        /// <summary>
        /// Returns one name per level, in list order, each passed through TruncateName.
        /// </summary>
        public string[] LevelNames(int maxLength)
        {
            string[] names = new string[LevelDefinitions.Count];

            for (int c = 0; c < LevelDefinitions.Count; c++)
            {
                names[c] = TruncateName(LevelDefinitions[c].Name, maxLength);
            }

            return names;
        }

        /// <summary>
        /// Measures the label "Level - c" for each index c and keeps the vector with the greatest
        /// width. An empty list gives Vector2.Zero.
        /// </summary>
        public Vector2 LongestName(SpriteFont font, int maxLength)
        {
            Vector2 longest = Vector2.Zero;

            for (int c = 0; c < LevelDefinitions.Count; c++)
            {
                string name = TruncateName("Level - " + c.ToString(), maxLength);
                if (font.MeasureString(name).X > longest.X) longest = font.MeasureString(name);
            }

            return longest;
        }

        /// <summary>
        /// Null becomes an empty string, and names no longer than maxLength come back unchanged.
        /// Longer names are cut so the result, ellipsis included, is exactly maxLength characters;
        /// for example, "Championship" with maxLength 10 gives "Champio...".
        /// </summary>
        public static string TruncateName(string name, int maxLength)
        {
            if (name == null) return "";

            string result = name;

            if (name.Length > maxLength)
            {
                result = name.Substring(0, maxLength - 3) + "...";
            }

            return result;
        }
    }
}
