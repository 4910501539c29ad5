/*
 * Runs a game that loads each of the library's content types from the "Content" folder in
 * LoadContent, prints their keys or names to the console and then exits. GameAssets is loaded in
 * two steps. Content.Load returns the manifest, and assets.Load then fills the dictionaries whose
 * keys are printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using TrickShotGameLibrary;

using (var game = new ExampleGame()) game.Run();

/// <summary>
/// Loads the library's types from built content the way the game does, prints what it got and
/// exits. A load that fails throws out of Run, so the program ends with an error.
/// </summary>
class ExampleGame : Game
{
    public ExampleGame()
    {
        // The manager is not kept in a field because it registers itself with the game when it is
        // built, and Run needs it to create the graphics device.
        new GraphicsDeviceManager(this);
        Content.RootDirectory = "Content";
    }

    protected override void LoadContent()
    {
        GameAssets assets = Content.Load<GameAssets>("GameAssets");
        // This second step fills the GameFonts, GameTextures and other dictionaries read below.
        // Before it runs, the manifest only lists the entries.
        assets.Load(Content);
        Print("fonts", assets.GameFonts.Keys);
        Print("textures", assets.GameTextures.Keys);
        Print("entity textures", assets.EntityTextures.Keys);
        Print("sounds", assets.GameSounds.Keys);
        Print("entity sounds", assets.EntitySounds.Keys);
        Print("songs", assets.GameSongs.Keys);

        GameLevels levels = Content.Load<GameLevels>("Levels");
        Print("level names", levels.LevelNames(16));
        // The "Label" font has to be among the fonts that assets.Load just loaded, since it is
        // looked up by that key.
        Console.WriteLine("longest level label: " + levels.LongestName(assets.GameFonts["Label"], 16));
        Print("editor palette", Content.Load<EditorEntities>("EditorEntities").GetNames());

        SpriteAnimation animation = Content.Load<SpriteAnimation>("Animation");
        Console.WriteLine($"animation: {animation.Name}, {animation.Frames.Count} frames");
        Print("high scores", Content.Load<HighScores>("HighScores").Select(s => s.GamerTag + " " + s.Score));
        Print("locked levels", Content.Load<LevelStates>("LevelStates").Where(s => s.Locked).Select(s => s.UniqueID));
        LevelTrophies trophy = Content.Load<LevelTrophies>("Trophy");
        Console.WriteLine($"trophy: {trophy.Name} for {trophy.UniqueID}");
        // Exit ends Run once everything is printed, so the using block then disposes the game.
        Exit();
    }

    static void Print(string what, IEnumerable<string> names)
    {
        Console.WriteLine(what + ": " + string.Join(", ", names));
    }
}
