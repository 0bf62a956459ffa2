/*
 * Checks the texts Story returns for a level, stage and token: which combinations give story text,
 * which give a line starting with an ERROR prefix for start or end, and that some tokens give an
 * empty string.
 */
using Xunit;

// The stand-in engine keeps one scene for the whole process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StoryTests
{
    [Fact]
    public void ReportsResultsAndErrorLines()
    {
        Assert.Contains("WELCOME", Story.GetStartText(1, 0, ""));
        Assert.Contains("Enemy Report", Story.GetStartText(1, 3, ""));
        Assert.Contains("Reinforcements", Story.GetStartText(2, 0, ""));
        Assert.Contains("VICTORY", Story.GetStartText(2, 7, ""));
        // Stage 1 of level 1 with a token gives a start error here, while stage 0 with an empty
        // token gives the welcome.
        Assert.StartsWith("ERROR :: START ::", Story.GetStartText(1, 1, "Token1"));
        Assert.StartsWith("ERROR :: START ::", Story.GetStartText(3, 1, ""));

        Assert.Contains("Result", Story.GetEndText(1, 1, "Token1"));
        Assert.StartsWith("ERROR :: END ::", Story.GetEndText(1, 0, "Token1"));
        Assert.StartsWith("ERROR :: END ::", Story.GetEndText(2, 7, "Token1"));
        Assert.StartsWith("ERROR :: END ::", Story.GetEndText(3, 1, "Token1"));
        // An unmatched token yields an empty string, not an error line.
        Assert.Equal("", Story.GetEndText(1, 1, "Token9"));

        // Level 2 reuses the situation types of level 1's stages.
        Assert.Equal(Story.GetEndText(1, 5, "Token2"), Story.GetEndText(2, 1, "Token2"));
        Assert.Equal(Story.GetEndText(1, 3, "Token2"), Story.GetEndText(2, 2, "Token2"));
        Assert.Equal(Story.GetEndText(1, 3, "Token2"), Story.GetEndText(2, 3, "Token2"));
        // Level 2 stage 2 matches level 1 stage 3, not stage 2.
        Assert.NotEqual(Story.GetEndText(1, 2, "Token2"), Story.GetEndText(2, 2, "Token2"));
    }
}
