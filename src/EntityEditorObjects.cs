using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace TrickShotGameLibrary
{
    [Serializable]
    public struct EditorEntities
    {
        [ContentSerializer()]
        public List<EditorEntity> Entities;

        /// <summary>
        /// Returns null rather than an empty array when Entities is null. Each entry reads as "Name
        /// (Count of Max)", for example "Ball (2 of 5)". The names keep list order and are not
        /// sorted.
        /// </summary>
        public string[] GetNames()
        {
            if (Entities == null) return null;

            string[] sortedNames = new string[Entities.Count];

            for (int g = 0; g < sortedNames.Length; g++)
            {
                sortedNames[g] = (Entities[g].Name + " (" +
                    Entities[g].Count.ToString() + " of " +
                    Entities[g].Max.ToString() + ")");
            }

            return sortedNames;
        }
    }

    public class EditorEntity
    {
        [ContentSerializer()]
        public string Name;
        public string Type;
        public bool Locked;
        public int Max;
        public int Count = 0;

        /// <summary>
        /// Same "Name (Count of Max)" format as EditorEntities.GetNames.
        /// </summary>
        public override string ToString()
        {
            return this.Name + " (" + this.Count.ToString() + " of " + this.Max.ToString() + ")";
        }
    }
}
