/*
 * Loads a game's fonts, textures, sounds and songs through an XNA ContentManager. Each asset kind
 * is listed in a serialized array of name and path entries. Load copies every entry not marked
 * on-demand into a matching dictionary keyed by name, and the serializer ignores those
 * dictionaries. All entries share AssetBase, whose isLoaded flag records whether Load has put the
 * asset into its dictionary.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Audio;

namespace TrickShotGameLibrary
{
    public class GameAssets
    {
        /// <summary>
        /// Runtime lookups filled by Load. Each one pairs with the serialized array below it and is
        /// keyed by the entry's name.
        /// </summary>
        [ContentSerializerIgnore()]
        public Dictionary<string, SpriteFont> GameFonts
            = new Dictionary<string, SpriteFont>();

        [ContentSerializerAttribute()]
        public GameFont[] GameFont;

        [ContentSerializerIgnore()]
        public Dictionary<string, Texture2D> GameTextures
            = new Dictionary<string, Texture2D>();

        [ContentSerializerAttribute()]
        public GameTexture[] GameTexture;

        [ContentSerializerIgnore()]
        public Dictionary<string, Texture2D> EntityTextures
            = new Dictionary<string, Texture2D>();

        [ContentSerializerAttribute()]
        public EntityTexture[] EntityTexture;

        [ContentSerializerIgnore()]
        public Dictionary<string, SoundEffect> GameSounds
            = new Dictionary<string, SoundEffect>();

        [ContentSerializerAttribute()]
        public GameSound[] GameSound;

        [ContentSerializerIgnore()]
        public Dictionary<string, SoundEffect> EntitySounds
            = new Dictionary<string, SoundEffect>();

        [ContentSerializerAttribute()]
        public EntitySound[] EntitySound;

        [ContentSerializerIgnore()]
        public Dictionary<string, Song> GameSongs
            = new Dictionary<string, Song>();

        [ContentSerializerAttribute()]
        public GameSong[] GameSong;


        /// <summary>
        /// Walks the six arrays in a fixed order, and each array must be non-null or its foreach
        /// throws. Dictionary.Add throws on a repeated key, so two entries of one kind with the
        /// same name fail, and so does calling Load twice on the same instance. The method always
        /// returns true; a failed content load surfaces as an exception instead.
        /// </summary>
        public bool Load(ContentManager content)
        {
            foreach (GameFont g in GameFont)
            {
                // On-demand entries are skipped here, so after Load they are absent from the
                // dictionary and keep isLoaded false.
                if (g.onDemand == false)
                {
                    GameFonts.Add(g.name, content.Load<SpriteFont>(g.path));
                    g.isLoaded = true;
                }
            }

            foreach (GameTexture g in GameTexture)
            {
                if (g.onDemand == false)
                {
                    GameTextures.Add(g.name, content.Load<Texture2D>(g.path));
                    g.isLoaded = true;
                }
            }

            foreach (EntityTexture e in EntityTexture)
            {
                if (e.onDemand == false)
                {
                    EntityTextures.Add(e.name, content.Load<Texture2D>(e.path));
                    e.isLoaded = true;
                }
            }

            foreach (GameSound g in GameSound)
            {
                if (g.onDemand == false)
                {
                    GameSounds.Add(g.name, content.Load<SoundEffect>(g.path));
                    g.isLoaded = true;
                }
            }

            foreach (EntitySound e in EntitySound)
            {
                if (e.onDemand == false)
                {
                    EntitySounds.Add(e.name, content.Load<SoundEffect>(e.path));
                    e.isLoaded = true;
                }
            }

            foreach (GameSong g in GameSong)
            {
                if (g.onDemand == false)
                {
                    GameSongs.Add(g.name, content.Load<Song>(g.path));
                    g.isLoaded = true;
                }
            }
            return true;
        }
    }

    public abstract class AssetBase
    {
        [ContentSerializerAttribute()]
        public string name;

        public string path;

        /// <summary>
        /// When true, Load leaves the asset out of the dictionaries.
        /// </summary>
        public bool onDemand = false;

        /// <summary>
        /// Runtime flag set by Load. It is excluded from serialization, so it starts false on read.
        /// </summary>
        [ContentSerializerIgnore()]
        public bool isLoaded = false;
    }

    /// <summary>
    /// Empty subclasses whose only role is to tell the asset kinds apart in serialized content.
    /// </summary>
    public class GameTexture : AssetBase { }
    public class EntityTexture : AssetBase { }
    public class EntitySound : AssetBase { }
    public class GameSound : AssetBase { }
    public class GameFont : AssetBase { }
    public class GameSong : AssetBase { }
}
