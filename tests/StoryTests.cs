/*
 * Plays the Twine stories as a reader would: each test adds a story component to a fresh
 * GameObject, begins it, then walks links by name with follow and checks the current passage, its
 * tags, links, text and story variables. The helpers turn the story's Links and Text into plain
 * names and one string so asserts can compare them directly. Some tests begin a second story to
 * take another route through the same passages, starting again from fresh variables.
 */
using System.Linq;
using UnityEngine;
using UnityTwine;
using Xunit;

public class StoryTests : EngineTest
{
	/// <summary>
	/// Adds the story type to a new GameObject and calls Begin, so the asserts that follow can
	/// check the story's first passage straight away.
	/// </summary>
	private static T begin<T>() where T : TwineStory
	{
		T story = new GameObject("Story").AddComponent<T>();
		story.Begin();
		return story;
	}

	private static string[] linkNames(TwineStory story)
	{
		// Keeps the link names in the order the story lists them, since the Equal asserts compare
		// whole arrays in order.
		return story.Links.Select(link => link.Name).ToArray();
	}

	private static string text(TwineStory story)
	{
		// Joins every text piece of the passage with no separator, so Contains can match words
		// that span several pieces.
		return string.Concat(story.Text.Select(t => t.Text));
	}

	[Fact]
	public void DemoStoryRunsFromTheIntroToTheButler()
	{
		DemoStory story = begin<DemoStory>();
		Assert.Equal("Start", story.CurrentPassageName);
		Assert.Contains("You're playing the demo", text(story));
		Assert.Equal(new[] { "Uh, what is this?" }, linkNames(story));

		// follow takes any number of link names and follows them in turn, so one call walks a
		// whole path.
		follow(story, "Uh, what is this?", "Alright, let's go!");
		Assert.Equal(new[] { "Search", "Mansion" }, story.Tags);
		// Story variables are compared after a cast, here previous as a string holding a passage
		// name.
		Assert.Equal("Mansion0_Search", (string)story.previous);
		Assert.Contains("Butler", linkNames(story));

		follow(story, "Notes", "GoBack");
		Assert.Equal("Mansion0_WaitingButler", story.CurrentPassageName);

		follow(story, "Butler");
		Assert.Contains("I asked him...", linkNames(story));
		follow(story, "I asked him...", "Notes", "GoBack");
		Assert.Equal("Mansion0_ButlerTalk", story.CurrentPassageName);
		follow(story, "The butler's response was stern...", "Notes", "GoBack");
		Assert.Equal("Mansion0_Convinced", story.CurrentPassageName);
	}

	[Fact]
	public void NextStoryTravelsThroughItsMapToTheNextLocation()
	{
		NextStory story = begin<NextStory>();
		Assert.Equal(new[] { "That night..." }, linkNames(story));

		follow(story, "That night...", "I had odd dreams...", "...", "I picked up the receiver...", "...", "I hung up...", "I'd need to search...");
		Assert.Equal(new[] { "Search" }, linkNames(story));
		follow(story, "Search", "Newspapers", "A story about the death of C. S. Stable...", "Back", "Back");
		// After the newspaper story is read and both Back links are taken, Notes and Map appear
		// beside Search.
		Assert.Equal(new[] { "Search", "Notes", "Map" }, linkNames(story));

		// Walking sits between the map and the destination; its single link leads to
		// Mansion0_Start, tagged as a location.
		follow(story, "Map", "Mansion", "Go Here");
		Assert.Equal("Walking", story.CurrentPassageName);
		follow(story, "...");
		Assert.Equal("Mansion0_Start", story.CurrentPassageName);
		Assert.Equal(new[] { "Location", "Mansion" }, story.Tags);
	}

	[Fact]
	public void FinalStoryReturnsFromItsNotesToThePreviousPassage()
	{
		FinalStory story = begin<FinalStory>();
		Assert.Equal(new[] { "The following hours..." }, linkNames(story));

		follow(story, "The following hours...", "comforting the crowd...", "I had odd dreams...", "...", "...");
		Assert.Equal(new[] { "Search", "Map" }, linkNames(story));
		follow(story, "Map");
		Assert.Equal(new[] { "Speakeasy" }, linkNames(story));
		follow(story, "Speakeasy", "Go Here", "...");
		Assert.Equal("Speakeasy0_Description", story.CurrentPassageName);

		// Leaving the notes with Back enters Speakeasy0_TookCigarette again, which its visit count
		// of 2 confirms.
		follow(story, "I banged the code...", "and I took it...", "Notes", "Back");
		Assert.Equal("Speakeasy0_TookCigarette", story.CurrentPassageName);
		Assert.Equal(2, (int)story.visited("Speakeasy0_TookCigarette"));
	}

	[Fact]
	public void FinalStoryGivesFrankiesReactionToAnItemAndOffersWhatIsLeftToAsk()
	{
		FinalStory story = begin<FinalStory>();
		// A route stored in a field can be passed whole to follow in place of separate names.
		follow(story, toTheSpeakeasyNotesWithTheHomeSearched);
		follow(story, "A large empty wallet");
		Assert.Equal("Speakeasy0_Frankie_NegativeReaction", story.CurrentPassageName);

		// The second run begins a new story, so it starts from fresh variables instead of the
		// wallet reaction.
		story = begin<FinalStory>();
		follow(story, toTheMap);
		follow(story, "Speakeasy", "Go Here", "...", "I banged the code...", "and I took it...", "Frankie", "...", "I reached for the envelope...", "I opened the envelope...",
			"His theory didn't convince me...", "Maybe it had been murder...", "I had my doubts about his theory...", "...", "Frankie", "I asked about the man at the fireplace...", "I told Frankie to continue...");
		Assert.Contains("I thanked him, then described the others...", linkNames(story));
		follow(story, "I thanked him, then described the others...");
		Assert.Contains("I thanked him again...", linkNames(story));
	}

	[Fact]
	public void CompleteStoryMovesBillAwayWhenTheConversationEnds()
	{
		CompleteStory story = begin<CompleteStory>();
		Assert.Equal(new[] { "Map" }, linkNames(story));

		follow(story, "Map", "Suspects");
		// At the start the Suspects passage does not yet list Means.
		Assert.DoesNotContain("Means", linkNames(story));
		follow(story, "Back", "ColumbusTower");
		// Time is compared as 771 + 22, that is 793, after going from the map to ColumbusTower.
		Assert.Equal(771 + 22, (int)story.Time);
		Assert.Contains("Bill", linkNames(story));

		follow(story, "Bill", "Respond", "Marleau just smiled...", "Respond", "End conversation");
		Assert.Equal("ColumbusTower_Links", story.CurrentPassageName);
		Assert.DoesNotContain("Bill", linkNames(story));
		Assert.Contains("Billy-Boy", text(story));
		Assert.Equal("JazzClub", (string)story.Bill_Location);

		// This second run ends the talk after one response instead of two and expects the same
		// outcome: no Bill link and Bill_Location set to JazzClub.
		story = begin<CompleteStory>();
		follow(story, "Map", "ColumbusTower", "Bill", "Respond", "Marleau just smiled...", "End conversation");
		Assert.DoesNotContain("Bill", linkNames(story));
		Assert.Equal("JazzClub", (string)story.Bill_Location);
	}
}
