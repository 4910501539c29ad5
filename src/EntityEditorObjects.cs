/*
 * Describes the entity kinds an editor offers, each with a name, a type, a lock flag and a count
 * against a maximum, and turns them into display labels.
 */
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
        /// Builds one label per entity in list order; for example, Name "Ball" with Count 2 and Max
        /// 5 gives "Ball (2 of 5)". Returns null, not an empty array, when the list is unset.
        /// </summary>
        public string[] GetNames()
        {
            if (Entities == null) return null;

            string[] names = new string[Entities.Count];

            for (int i = 0; i < names.Length; i++)
            {
                names[i] = (Entities[i].Name + " (" +
                    Entities[i].Count.ToString() + " of " +
                    Entities[i].Max.ToString() + ")");
            }

            return names;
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

        public override string ToString()
        {
            return this.Name + " (" + this.Count.ToString() + " of " + this.Max.ToString() + ")";
        }
    }
}
