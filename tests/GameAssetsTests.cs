/*
 * Checks GameAssets.Load with a content manager that only records requests. The tests check which
 * entries get loaded, in what order and by which path, how the results are keyed, and that a
 * repeated name throws. Each list in the manifest holds one eager entry followed by one on-demand
 * entry, so the assertions can tell the two kinds apart by index.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using TrickShotGameLibrary;
using Xunit;

public class GameAssetsTests
{
    /// <summary>Records each Load call as "Type:path" and returns no asset.</summary>
    class RecordingContent : ContentManager
    {
        public readonly List<string> Requests = new List<string>();

        public RecordingContent() : base(new GameServiceContainer()) { }

        public override T Load<T>(string assetName)
        {
            // The type name shows which loader was picked for each list, and the path shows that
            // the entry's path was used rather than its name.
            Requests.Add(typeof(T).Name + ":" + assetName);
            // Returning default gives every dictionary a null value, which is why the tests check
            // only keys and order.
            return default(T);
        }
    }

    static T Entry<T>(string name, bool onDemand = false) where T : AssetBase, new()
    {
        // The "Content/" prefix makes path differ from name, so the recorded requests prove which
        // of the two Load passes on.
        return new T { name = name, path = "Content/" + name, onDemand = onDemand };
    }

    static GameAssets Manifest()
    {
        return new GameAssets
        {
            GameFont = new[] { Entry<GameFont>("font"), Entry<GameFont>("bigFont", true) },
            GameTexture = new[] { Entry<GameTexture>("menu"), Entry<GameTexture>("later", true) },
            EntityTexture = new[] { Entry<EntityTexture>("ball"), Entry<EntityTexture>("wall", true) },
            GameSound = new[] { Entry<GameSound>("click"), Entry<GameSound>("cheer", true) },
            EntitySound = new[] { Entry<EntitySound>("bounce"), Entry<EntitySound>("thud", true) },
            GameSong = new[] { Entry<GameSong>("theme"), Entry<GameSong>("credits", true) },
        };
    }

    [Fact]
    public void Load_LoadsEachEntryNotOnDemandByPathAndKeysItByName()
    {
        GameAssets assets = Manifest();
        var content = new RecordingContent();

        Assert.True(assets.Load(content));

        // The expected order is fonts, game textures, entity textures, game sounds, entity sounds,
        // then songs. Both texture lists load as Texture2D and both sound lists as SoundEffect,
        // and no on-demand entry appears.
        Assert.Equal(new[]
        {
            "SpriteFont:Content/font", "Texture2D:Content/menu", "Texture2D:Content/ball",
            "SoundEffect:Content/click", "SoundEffect:Content/bounce", "Song:Content/theme",
        }, content.Requests);
        Assert.Equal(new[] { "font" }, assets.GameFonts.Keys);
        Assert.Equal(new[] { "menu" }, assets.GameTextures.Keys);
        Assert.Equal(new[] { "ball" }, assets.EntityTextures.Keys);
        Assert.Equal(new[] { "click" }, assets.GameSounds.Keys);
        Assert.Equal(new[] { "bounce" }, assets.EntitySounds.Keys);
        Assert.Equal(new[] { "theme" }, assets.GameSongs.Keys);

        var lists = new AssetBase[][] { assets.GameFont, assets.GameTexture, assets.EntityTexture,
            assets.GameSound, assets.EntitySound, assets.GameSong };
        // Index 0 is each list's eager entry and index 1 its on-demand one, as Manifest builds
        // them.
        Assert.All(lists, list => Assert.True(list[0].isLoaded));
        Assert.All(lists, list => Assert.False(list[1].isLoaded));
    }

    [Fact]
    public void Load_ThrowsOnARepeatedName()
    {
        GameAssets assets = Manifest();
        // Both entries are eager and share the key "bounce", so keying the second one must fail.
        assets.EntitySound = new[] { Entry<EntitySound>("bounce"), Entry<EntitySound>("bounce") };

        Assert.Throws<ArgumentException>(() => assets.Load(new RecordingContent()));
    }
}
