/*
 * Tests GameLevels name truncation, label measuring and editor palette labels. A synthetic font
 * lets text widths be compared without loading content.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using TrickShotGameLibrary;
using Xunit;

public class LevelAndEditorTests
{
    static GameLevels Levels(params string[] names)
    {
        var levels = new GameLevels();
        foreach (string name in names) levels.LevelDefinitions.Add(new LevelDefinition { Name = name });
        return levels;
    }

    /// <summary>A font for printable ASCII whose glyphs widen with the character code.</summary>
    static SpriteFont Font()
    {
        var bounds = new List<Rectangle>();
        var characters = new List<char>();
        var kerning = new List<Vector3>();
        // The font covers ' ' through '~', so the test strings must stay within printable ASCII.
        for (char c = ' '; c <= '~'; c++)
        {
            characters.Add(c);
            bounds.Add(Rectangle.Empty);
            // The Y component is the glyph width, which runs from 1 for ' ' to 95 for '~'.
            // Different strings therefore measure to different widths even though every bound is
            // empty.
            kerning.Add(new Vector3(0, c - ' ' + 1, 0));
        }
        return new SpriteFont(null, bounds, bounds, characters, 10, 0, kerning, '?');
    }

    [Fact]
    public void LevelNames_TruncatesEachNameInListOrder()
    {
        GameLevels levels = Levels("Championship", "Eight ch", null, "Short");

        // With a maximum of 8, "Championship" keeps 5 letters plus "..." to make "Champ...", and
        // "Eight ch" is exactly 8 so it stays whole. A null name comes back as an empty string.
        Assert.Equal(new[] { "Champ...", "Eight ch", "", "Short" }, levels.LevelNames(8));
    }

    [Fact]
    public void LongestName_MeasuresTheLevelLabelsWithTheGivenFont()
    {
        SpriteFont font = Font();
        // Eleven levels make "Level - 10" the widest label. The long stored name in slot 0 must
        // not be what gets measured.
        var names = new string[11];
        names[0] = "A much longer stored level name";

        Assert.Equal(font.MeasureString("Level - 10"), Levels(names).LongestName(font, 20));
        // With a maximum of 8, the label "Level - 10" is expected to shorten to "Level...".
        Assert.Equal(font.MeasureString("Level..."), Levels(names).LongestName(font, 8));
        // With no levels the expected size is zero.
        Assert.Equal(Vector2.Zero, Levels().LongestName(font, 20));
    }

    [Fact]
    public void EditorLabels_ReadNameCountOfMaxInListOrder()
    {
        var ball = new EditorEntity { Name = "Ball", Max = 5, Count = 2 };
        var entities = new EditorEntities
        {
            Entities = new List<EditorEntity> { ball, new EditorEntity { Name = "Wall", Max = 3 } },
        };

        // The label format is "Name (Count of Max)". Wall never sets Count, so it shows 0.
        Assert.Equal(new[] { "Ball (2 of 5)", "Wall (0 of 3)" }, entities.GetNames());
        Assert.Equal("Ball (2 of 5)", ball.ToString());
        // An EditorEntities with no Entities list is expected to return null, not an empty list.
        Assert.Null(new EditorEntities().GetNames());
    }
}
