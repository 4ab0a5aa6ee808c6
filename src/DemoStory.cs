/*
 * Runs an interactive detective story on UnityTwine. Story variables are TwineVar fields on a
 * TwineStory subclass. Each passage is a pair of methods: one registers a TwinePassage under its
 * name in Passages, and the other yields that passage's text, links and included passages as
 * TwineOutput values. Awake registers every passage once. Passages share state only through the
 * fields: previous records which list screen opened an item so the item can pick its footer,
 * GoBackHere holds the target of Back links, and the Reaction_ fields hold the reply each piece of
 * evidence leads to. Contradiction setups must set NegativeReaction, then reset every reaction,
 * then apply specific replies, in that order.
 */
using System.Collections.Generic;
using System;
using UnityTwine;

/// <summary>
/// Story variables are public fields so that the indexer below can reach them by name. Passage
/// bodies read and write the fields directly rather than going through the indexer.
/// </summary>
public class DemoStory : TwineStory
{
    /// <summary>
    /// Each list screen writes its own name here: Home0_Search, Mansion0_Search, Notes or
    /// Contradict. Item and statement pages compare this value to choose their footer. A new list
    /// screen must store one of the names the item pages test for; otherwise its items fall through
    /// to the Notes footer.
    /// </summary>
    public TwineVar previous;
	/// <summary>
	/// Target of every Back and GoBack link, written as $GoBackHere. Conversation steps and
	/// Home0_Links store passage() here, Mansion0_Links and Mansion0_WaitingButler store fixed
	/// names, and the contradiction setups store the Nevermind reply. Whichever of these wrote last
	/// decides where leaving Notes or the Map goes.
	/// </summary>
	public TwineVar GoBackHere;
	/// <summary>
	/// Each Reaction_ field holds the name of the passage that its item's "Use to contradict" link
	/// leads to. The two reset passages set every one of them to NegativeReaction, and
	/// Mansion0_Butler_ContradictGood then points chosen fields at specific replies.
	/// </summary>
	public TwineVar Reaction_PlayingCards;
	/// <summary>
	/// Holds the passage name of the generic failed-contradiction reply. Both contradiction setups
	/// set it to Mansion0_Butler_ContradictNegative before the reset passages copy it into every
	/// Reaction_ field.
	/// </summary>
	public TwineVar NegativeReaction;
	public TwineVar Reaction_EmptyWallet;
	public TwineVar Reaction_PinkSheets;
	public TwineVar Reaction_DeskEnvelopes;
	public TwineVar Reaction_OldPhotograph;
	public TwineVar Reaction_LetterSister;
	public TwineVar Reaction_Handkerchief;
	public TwineVar Reaction_Newspapers;
	/// <summary>
	/// Time and Day are seeded by Start. After that only CalculateDateFromTime changes them, moving
	/// Time past 1440 over into one more Day.
	/// </summary>
	public TwineVar Time;
	public TwineVar Day;
	public TwineVar TimeToSpeakeasy;
	/// <summary>
	/// MapText, WalkingText and NextLocation hold passage names, not prose.
	/// Mansion0_ConfirmLocation sets all three. ConfirmLocation includes the MapText passage,
	/// Walking includes the WalkingText passage, and Walking's link follows $NextLocation.
	/// </summary>
	public TwineVar MapText;
	public TwineVar WalkingText;
	public TwineVar NextLocation;
	/// <summary>
	/// Set to "Butler" when a butler conversation step starts, and to an empty string when the
	/// mansion description links are shown.
	/// </summary>
	public TwineVar Global_Conversing;
	/// <summary>
	/// Written with passage() by the middle steps of the butler's statement, ButlerMurder1 to
	/// ButlerMurder3.
	/// </summary>
	public TwineVar NextPassage;
	/// <summary>
	/// Mansion item reactions. Mansion0_ResetContradict sets all of these to NegativeReaction at
	/// the start of each contradiction.
	/// </summary>
	public TwineVar Reaction_DaughterPhotos;
	public TwineVar Reaction_Mantelpiece;
	public TwineVar Reaction_Plant;
	public TwineVar Reaction_Chairs;
	public TwineVar Reaction_CoffeeTable;
	public TwineVar Reaction_ChippedVase;
	public TwineVar Reaction_Bookcase;
	public TwineVar Reaction_NumberedRulebooks;
	public TwineVar Reaction_SoloHorsePainting;
	public TwineVar Reaction_SoloTropicPainting;
	public TwineVar Reaction_HorsePaintings;
	public TwineVar Reaction_FloorLamp;
	/// <summary>
	/// One reaction per part of the butler's statement. They are reset together with the mansion
	/// items, and Mansion0_ReactionList offers each one only after its matching ButlerMurder step
	/// has been visited.
	/// </summary>
	public TwineVar Reaction_ButlerStatement0;
	public TwineVar Reaction_ButlerStatement1;
	public TwineVar Reaction_ButlerStatement2;
	public TwineVar Reaction_ButlerStatement3;
    
    /// <summary>
    /// Gives access to story variables by their exact, case-sensitive field name. Adding a variable
    /// takes a field plus a case in both the getter and the setter. A name listed in only one
    /// switch could be read but not written, or written but not read.
    /// </summary>
    public override TwineVar this[string name]
    {
        get
        {
            // Each case returns the field itself. A name that matches no case falls out of the
            // switch to the throw below; there is no default value.
            switch(name)
            {
				case "previous": return this.previous;
				case "GoBackHere": return this.GoBackHere;
				case "Reaction_PlayingCards": return this.Reaction_PlayingCards;
				case "NegativeReaction": return this.NegativeReaction;
				case "Reaction_EmptyWallet": return this.Reaction_EmptyWallet;
				case "Reaction_PinkSheets": return this.Reaction_PinkSheets;
				case "Reaction_DeskEnvelopes": return this.Reaction_DeskEnvelopes;
				case "Reaction_OldPhotograph": return this.Reaction_OldPhotograph;
				case "Reaction_LetterSister": return this.Reaction_LetterSister;
				case "Reaction_Handkerchief": return this.Reaction_Handkerchief;
				case "Reaction_Newspapers": return this.Reaction_Newspapers;
				case "Time": return this.Time;
				case "Day": return this.Day;
				case "TimeToSpeakeasy": return this.TimeToSpeakeasy;
				case "MapText": return this.MapText;
				case "WalkingText": return this.WalkingText;
				case "NextLocation": return this.NextLocation;
				case "Global_Conversing": return this.Global_Conversing;
				case "NextPassage": return this.NextPassage;
				case "Reaction_DaughterPhotos": return this.Reaction_DaughterPhotos;
				case "Reaction_Mantelpiece": return this.Reaction_Mantelpiece;
				case "Reaction_Plant": return this.Reaction_Plant;
				case "Reaction_Chairs": return this.Reaction_Chairs;
				case "Reaction_CoffeeTable": return this.Reaction_CoffeeTable;
				case "Reaction_ChippedVase": return this.Reaction_ChippedVase;
				case "Reaction_Bookcase": return this.Reaction_Bookcase;
				case "Reaction_NumberedRulebooks": return this.Reaction_NumberedRulebooks;
				case "Reaction_SoloHorsePainting": return this.Reaction_SoloHorsePainting;
				case "Reaction_SoloTropicPainting": return this.Reaction_SoloTropicPainting;
				case "Reaction_HorsePaintings": return this.Reaction_HorsePaintings;
				case "Reaction_FloorLamp": return this.Reaction_FloorLamp;
				case "Reaction_ButlerStatement0": return this.Reaction_ButlerStatement0;
				case "Reaction_ButlerStatement1": return this.Reaction_ButlerStatement1;
				case "Reaction_ButlerStatement2": return this.Reaction_ButlerStatement2;
				case "Reaction_ButlerStatement3": return this.Reaction_ButlerStatement3;
            }
            
            // An unknown name is an error, not an empty value. For example, "time" throws here
            // while "Time" returns the Time field.
            throw new KeyNotFoundException(string.Format("There is no variable with the name '{0}'.", name));
        }
        set
        {
            // Mirrors the getter case for case, storing value into the matching field.
            switch(name)
            {
				case "previous": this.previous = value; break;
				case "GoBackHere": this.GoBackHere = value; break;
				case "Reaction_PlayingCards": this.Reaction_PlayingCards = value; break;
				case "NegativeReaction": this.NegativeReaction = value; break;
				case "Reaction_EmptyWallet": this.Reaction_EmptyWallet = value; break;
				case "Reaction_PinkSheets": this.Reaction_PinkSheets = value; break;
				case "Reaction_DeskEnvelopes": this.Reaction_DeskEnvelopes = value; break;
				case "Reaction_OldPhotograph": this.Reaction_OldPhotograph = value; break;
				case "Reaction_LetterSister": this.Reaction_LetterSister = value; break;
				case "Reaction_Handkerchief": this.Reaction_Handkerchief = value; break;
				case "Reaction_Newspapers": this.Reaction_Newspapers = value; break;
				case "Time": this.Time = value; break;
				case "Day": this.Day = value; break;
				case "TimeToSpeakeasy": this.TimeToSpeakeasy = value; break;
				case "MapText": this.MapText = value; break;
				case "WalkingText": this.WalkingText = value; break;
				case "NextLocation": this.NextLocation = value; break;
				case "Global_Conversing": this.Global_Conversing = value; break;
				case "NextPassage": this.NextPassage = value; break;
				case "Reaction_DaughterPhotos": this.Reaction_DaughterPhotos = value; break;
				case "Reaction_Mantelpiece": this.Reaction_Mantelpiece = value; break;
				case "Reaction_Plant": this.Reaction_Plant = value; break;
				case "Reaction_Chairs": this.Reaction_Chairs = value; break;
				case "Reaction_CoffeeTable": this.Reaction_CoffeeTable = value; break;
				case "Reaction_ChippedVase": this.Reaction_ChippedVase = value; break;
				case "Reaction_Bookcase": this.Reaction_Bookcase = value; break;
				case "Reaction_NumberedRulebooks": this.Reaction_NumberedRulebooks = value; break;
				case "Reaction_SoloHorsePainting": this.Reaction_SoloHorsePainting = value; break;
				case "Reaction_SoloTropicPainting": this.Reaction_SoloTropicPainting = value; break;
				case "Reaction_HorsePaintings": this.Reaction_HorsePaintings = value; break;
				case "Reaction_FloorLamp": this.Reaction_FloorLamp = value; break;
				case "Reaction_ButlerStatement0": this.Reaction_ButlerStatement0 = value; break;
				case "Reaction_ButlerStatement1": this.Reaction_ButlerStatement1 = value; break;
				case "Reaction_ButlerStatement2": this.Reaction_ButlerStatement2 = value; break;
				case "Reaction_ButlerStatement3": this.Reaction_ButlerStatement3 = value; break;
				// Unlike the getter, the throw sits in a default case. Either way, no field
				// changes for an unknown name.
				default: throw new KeyNotFoundException(string.Format("There is no variable with the name '{0}'.", name));
            }
        }
    }

    /// <summary>
    /// Unity calls Awake once when the component wakes. Init from the base class runs first, then
    /// each passageInit_N call registers one passage. There are 108 such calls, numbered 0 through
    /// 107. A passage whose init is not called here never gets its entry in Passages, even though
    /// its execute method exists.
    /// </summary>
    void Awake()
    {
        Init();
		this.passageInit_0();
		this.passageInit_1();
		this.passageInit_2();
		this.passageInit_3();
		this.passageInit_4();
		this.passageInit_5();
		this.passageInit_6();
		this.passageInit_7();
		this.passageInit_8();
		this.passageInit_9();
		this.passageInit_10();
		this.passageInit_11();
		this.passageInit_12();
		this.passageInit_13();
		this.passageInit_14();
		this.passageInit_15();
		this.passageInit_16();
		this.passageInit_17();
		this.passageInit_18();
		this.passageInit_19();
		this.passageInit_20();
		this.passageInit_21();
		this.passageInit_22();
		this.passageInit_23();
		this.passageInit_24();
		this.passageInit_25();
		this.passageInit_26();
		this.passageInit_27();
		this.passageInit_28();
		this.passageInit_29();
		this.passageInit_30();
		this.passageInit_31();
		this.passageInit_32();
		this.passageInit_33();
		this.passageInit_34();
		this.passageInit_35();
		this.passageInit_36();
		this.passageInit_37();
		this.passageInit_38();
		this.passageInit_39();
		this.passageInit_40();
		this.passageInit_41();
		this.passageInit_42();
		this.passageInit_43();
		this.passageInit_44();
		this.passageInit_45();
		this.passageInit_46();
		this.passageInit_47();
		this.passageInit_48();
		this.passageInit_49();
		this.passageInit_50();
		this.passageInit_51();
		this.passageInit_52();
		this.passageInit_53();
		this.passageInit_54();
		this.passageInit_55();
		this.passageInit_56();
		this.passageInit_57();
		this.passageInit_58();
		this.passageInit_59();
		this.passageInit_60();
		this.passageInit_61();
		this.passageInit_62();
		this.passageInit_63();
		this.passageInit_64();
		this.passageInit_65();
		this.passageInit_66();
		this.passageInit_67();
		this.passageInit_68();
		this.passageInit_69();
		this.passageInit_70();
		this.passageInit_71();
		this.passageInit_72();
		this.passageInit_73();
		this.passageInit_74();
		this.passageInit_75();
		this.passageInit_76();
		this.passageInit_77();
		this.passageInit_78();
		this.passageInit_79();
		this.passageInit_80();
		this.passageInit_81();
		this.passageInit_82();
		this.passageInit_83();
		this.passageInit_84();
		this.passageInit_85();
		this.passageInit_86();
		this.passageInit_87();
		this.passageInit_88();
		this.passageInit_89();
		this.passageInit_90();
		this.passageInit_91();
		this.passageInit_92();
		this.passageInit_93();
		this.passageInit_94();
		this.passageInit_95();
		this.passageInit_96();
		this.passageInit_97();
		this.passageInit_98();
		this.passageInit_99();
		this.passageInit_100();
		this.passageInit_101();
		this.passageInit_102();
		this.passageInit_103();
		this.passageInit_104();
		this.passageInit_105();
		this.passageInit_106();
		this.passageInit_107();
    }

	/// <summary>
	/// Each passageInit_N stores a TwinePassage under a name, with its tag array and the matching
	/// passageExecute_N as the body. The dictionary key and the first constructor argument are the
	/// same string, and links and includes refer to the passage by that name.
	/// </summary>
	void passageInit_0() {
        Passages["Home0_OddDreams"] = new TwinePassage(
			"Home0_OddDreams",
			new string[] {"Popup", "StableDeath"},
			passageExecute_0);
	}

	/// <summary>
	/// Each passageExecute_N is an iterator that yields outputs in display order. An assignment
	/// between yields runs only when the caller iterates that far. The empty text outputs separate
	/// blocks of prose. This first dream passage has a single way on, to Home0_GroanAwake.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_0()
	{
		yield return(new TwineText("I had odd dreams. Apparently some of my colleagues at Purples Detective Agency get them because of the job, but being one of very few female dicks seemed to give me more than usual. This one involved chasing a stranger down a beach."));
		yield return(new TwineText(""));
		yield return(new TwineLink("...", "...", "Home0_GroanAwake"));

	}
	void passageInit_1() {
        Passages["Home0_GroanAwake"] = new TwinePassage(
			"Home0_GroanAwake",
			new string[] {"Popup", "StableDeath"},
			passageExecute_1);
	}

	/// <summary>
	/// Second step of the dream route. Both routes out of Home0_Start end at Home0_Home through the
	/// same receiver link.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_1()
	{
		yield return(new TwineText("I groaned awake with a dry taste in my mouth and an incesant ringing in my head. That clear glass bottle next to the bed -- my usual solution for uneasy feelings -- was more to blame for my condition than any beach sand. And the ringing was the bell of the telephone."));
		yield return(new TwineText(""));
		yield return(new TwineLink("I picked up the receiver...", "I picked up the receiver...", "Home0_Home"));

	}
	void passageInit_2() {
        Passages["Home0_TinyApartment"] = new TwinePassage(
			"Home0_TinyApartment",
			new string[] {"Location", "Home"},
			passageExecute_2);
	}

	/// <summary>
	/// The cat link appears only while Home0_StrayCat has not been visited, and Home0_StrayCat does
	/// the same in reverse for this passage. Once both have been read, neither offers the other and
	/// only the search link remains.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_2()
	{
		yield return(new TwineText("The apartment was tiny. If I ever flipped the murphy bed down, I'd have to push the table to the wall to have room for everything -- hence my usually sojourns on the sofa. The only window was above the kitchen sink, though calling that small alcove a kitchen was very generous."));
		yield return(new TwineText(""));
		yield return(new TwineLink("I'd need to search...", "I'd need to search...", "Home0_SearchForThem"));
		// The visit result is cast to bool and negated, so the slash and the link are yielded only
		// while the cat passage is unvisited.
		if (!((bool) visited(new string[] { "Home0_StrayCat" })))
		{
			yield return(new TwineText("/"));
			yield return(new TwineLink("A local stray cat...", "Description", "Home0_StrayCat"));
		}

	}
	void passageInit_3() {
        Passages["Home0_Start"] = new TwinePassage(
			"Home0_Start",
			new string[] {"Popup", "StableDeath"},
			passageExecute_3);
	}

	/// <summary>
	/// Entry to the home chapter. Its two routes, the dream or the night walk, both reach the same
	/// phone call.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_3()
	{
		yield return(new TwineText("That night..."));
		yield return(new TwineText(""));
		yield return(new TwineLink("I had odd dreams...", "I had odd dreams...", "Home0_OddDreams"));
		yield return(new TwineLink("I walked the streets...", "I walked the streets...", "Home0_WalkTheStreets"));

	}
	void passageInit_4() {
        Passages["Home0_Home"] = new TwinePassage(
			"Home0_Home",
			new string[] {"Popup", "Telephone"},
			passageExecute_4);
	}

	/// <summary>
	/// The phone call, tagged Telephone. It and Home0_CaseDetails form a fixed chain with one link
	/// per step, ending at Home0_HungUp.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_4()
	{
		yield return(new TwineText("I picked up the receiver. The voice on the other end was The Boss:"));
		yield return(new TwineText(""));
		yield return(new TwineText("\"Casper Stable. Three days cold. Too much sleep. Read the fiction. Fuzz says its on the level. Butler smells fish. Call him at the big house\". That was all I heard before the click on the other end, but it was enough."));
		yield return(new TwineText(""));
		yield return(new TwineLink("...", "...", "Home0_CaseDetails"));

	}
	void passageInit_5() {
        Passages["Home0_CaseDetails"] = new TwinePassage(
			"Home0_CaseDetails",
			new string[] {"Popup", "Telephone"},
			passageExecute_5);
	}

	IEnumerable<TwineOutput> passageExecute_5()
	{
		yield return(new TwineText("Translated, it meant that a man named Casper Stable had died three days ago on account of an overdose of sleeping pills -- and apparently he was an important guy, since there were more details in the newspapers. The police were calling it an accidental death, but the butler thought somebody murdered him. I was to go to Stable's mansion and interview the butler."));
		yield return(new TwineText(""));
		yield return(new TwineLink("I hung up...", "I hung up...", "Home0_HungUp"));

	}
	void passageInit_6() {
        Passages["Home0_HungUp"] = new TwinePassage(
			"Home0_HungUp",
			new string[] {"Location", "Home"},
			passageExecute_6);
	}

	/// <summary>
	/// First home location screen after the call. It yields all three links unconditionally; only
	/// the two description passages hide links to each other once visited.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_6()
	{
		yield return(new TwineText("I hung up my end of the line and looked around the apartment. I had the latest papers scattered around somewhere."));
		yield return(new TwineText(""));
		yield return(new TwineLink("I'd need to search...", "I'd need to search...", "Home0_SearchForThem"));
		yield return(new TwineLink("The apartment was tiny...", "Description", "Home0_TinyApartment"));
		yield return(new TwineLink("A local stray cat...", "Description", "Home0_StrayCat"));

	}
	void passageInit_7() {
        Passages["Home0_WalkTheStreets"] = new TwinePassage(
			"Home0_WalkTheStreets",
			new string[] {"Popup", "StableDeath"},
			passageExecute_7);
	}

	/// <summary>
	/// Night-walk route. Like the dream route, it takes two fixed steps to reach Home0_Home.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_7()
	{
		yield return(new TwineText("I walked the city, since I couldn't sleep. Apparently an affliction common to private eyes at Purples Detective Agency, though I always thought being a female dick gave me more insomnia."));
		yield return(new TwineText(""));
		yield return(new TwineLink("...", "...", "Home0_WalkTheStreets1"));

	}
	void passageInit_8() {
        Passages["Home0_WalkTheStreets1"] = new TwinePassage(
			"Home0_WalkTheStreets1",
			new string[] {"Popup", "StableDeath"},
			passageExecute_8);
	}

	/// <summary>
	/// Ends the night walk with the same receiver link that Home0_GroanAwake uses.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_8()
	{
		yield return(new TwineText("As the sun came up, the booze ran dry, finally forcing me to my Sutter Street apartment. Sleep was still far away, so I ran a quick shower, changed into a daytime attire, then made a small breakfast from the last eggs in the barren fridge. By the time I finished, my buzz had gone, but I still felt uneasy. That's when telephone bell went off."));
		yield return(new TwineText(""));
		yield return(new TwineLink("I picked up the receiver...", "I picked up the receiver...", "Home0_Home"));

	}
	void passageInit_9() {
        Passages["Home0_SearchForThem"] = new TwinePassage(
			"Home0_SearchForThem",
			new string[] {"Location", "Home"},
			passageExecute_9);
	}

	/// <summary>
	/// Takes its navigation from Home0_Links instead of yielding its own links, so the Search,
	/// Notes and Map choices follow the progress checks in that passage.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_9()
	{
		yield return(new TwineText("I'd need to search for the newspapers under the piles of other crap laying about."));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Home0_Links"));

	}
	void passageInit_10() {
        Passages["Home0_Search"] = new TwinePassage(
			"Home0_Search",
			new string[] {"Search", "Home"},
			passageExecute_10);
	}

	/// <summary>
	/// The home search screen. Before yielding any link, it stores its own name in previous; home
	/// item pages opened from here then show the Home0_Links footer.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_10()
	{
		// passage() gives the running passage's name, here Home0_Search, which is exactly the
		// string the home item pages compare against.
		this.previous = (TwineVar) passage();
		yield return(new TwineText("\\"));
		// The intro line appears only when visited reports exactly 1 for this passage. Later
		// returns, with higher counts, list the items without it.
		if (visited(new string[] { "Home0_Search" }) == 1)
		{
			yield return(new TwineText("\\"));
			yield return(new TwineText("I found my Purples Detective Manual, flipped to the Notes section, and looked around the clutter in the apartment for things to note."));
		}
		yield return(new TwineText(""));
		// Seven home items, each linking to its description page. The same list appears again in
		// Home0_SearchList, so adding an item means editing both.
		yield return(new TwineLink("Playing-cards", "Home", "Home0_PlayingCards"));
		yield return(new TwineLink("Empty wallet", "Home", "Home0_EmptyWallet"));
		yield return(new TwineLink("Onion-skin paper", "Home", "Home0_PinkSheets"));
		yield return(new TwineLink("Brown photograph", "Home", "Home0_OldPhotograph"));
		yield return(new TwineLink("Letter from my sister", "Home", "Home0_LetterSister"));
		yield return(new TwineLink("Purple handkerchief", "Home", "Home0_Handkerchief"));
		yield return(new TwineLink("Newspapers", "Home", "Home0_Newspapers"));
		yield return(new TwineText(""));
		// Back goes to Home0_ReviewNotes by name, not to $GoBackHere, so leaving the home search
		// always lands on the review screen.
		yield return(new TwineLink("Back", "Back", "Home0_ReviewNotes"));

	}
	void passageInit_11() {
        Passages["Home0_ReviewNotes"] = new TwinePassage(
			"Home0_ReviewNotes",
			new string[] {"Location", "Home"},
			passageExecute_11);
	}

	/// <summary>
	/// Picks one progress message. Home0_Newspapers_Stable is checked first, so once that article
	/// has been read its message wins, even if the papers page was also seen. Otherwise, having
	/// opened Home0_Newspapers gives the middle message. With neither visited, the first prompt
	/// shows.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_11()
	{
		if ((bool) visited(new string[] { "Home0_Newspapers_Stable" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineText("Armed with the back story, I grabbed my city map and directory. My next stop was Casper Stable's mansion."));
		}
		else if ((bool) visited(new string[] { "Home0_Newspapers" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineText("I had found the papers and noted the good bits. Before leaving, I needed to review the notes regarding the newspaper accounts of Stable's death."));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineText("Before heading to the Stable mansion, I needed to read the newspaper accounts of his death."));
		}
		yield return(new TwineText(""));
		// Like the other home location screens, this one ends by including the shared navigation.
		yield return(new TwineDisplay("Home0_Links"));

	}
	void passageInit_12() {
        Passages["Home0_SearchList"] = new TwinePassage(
			"Home0_SearchList",
			new string[] {"SearchList", "Home"},
			passageExecute_12);
	}

	/// <summary>
	/// A bare list of home item links with no footer, included by Notes and Contradict. Unlike the
	/// mansion list, it shows every item whether or not its page has been opened.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_12()
	{
		yield return(new TwineLink("Playing-cards", "Home", "Home0_PlayingCards"));
		yield return(new TwineLink("Empty wallet", "Home", "Home0_EmptyWallet"));
		yield return(new TwineLink("Onion-skin paper", "Home", "Home0_PinkSheets"));
		yield return(new TwineLink("Brown photograph", "Home", "Home0_OldPhotograph"));
		yield return(new TwineLink("Letter from my sister", "Home", "Home0_LetterSister"));
		yield return(new TwineLink("Purple handkerchief", "Home", "Home0_Handkerchief"));
		yield return(new TwineLink("Newspapers", "Home", "Home0_Newspapers"));

	}
	void passageInit_13() {
        Passages["Home0_StrayCat"] = new TwinePassage(
			"Home0_StrayCat",
			new string[] {"Location", "Home"},
			passageExecute_13);
	}

	/// <summary>
	/// Mirror of Home0_TinyApartment: it offers the apartment description only until that passage
	/// has been visited.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_13()
	{
		yield return(new TwineText("A local stray cat had rummaged the cupboards looking for food. I knew the poor fella, but unfortunately for the both of us, the apartment didn't contain anything edible. I promised myself I'd pick up some cat food before returning home, and maybe a sandwich for myself."));
		yield return(new TwineText(""));
		yield return(new TwineLink("I'd need to search...", "I'd need to search...", "Home0_SearchForThem"));
		if (!((bool) visited(new string[] { "Home0_TinyApartment" })))
		{
			yield return(new TwineText("/"));
			yield return(new TwineLink("The apartment was tiny...", "Description", "Home0_TinyApartment"));
		}

	}
	void passageInit_14() {
        Passages["Home0_Links"] = new TwinePassage(
			"Home0_Links",
			new string[] {"Utils"},
			passageExecute_14);
	}

	/// <summary>
	/// Shared home navigation. It first stores passage() in GoBackHere so that Notes and Map can
	/// send the player back. The Notes link appears only after the search screen has been visited,
	/// and the Map link only after Home0_Newspapers_Stable. Reading that article is therefore what
	/// opens the way out of the home chapter.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_14()
	{
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Search", "Search", "Home0_Search"));
		if ((bool) visited(new string[] { "Home0_Search" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Notes", "Notes", "Notes"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Home0_Newspapers_Stable" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Map", "Map", "Map"));
		}

	}
	void passageInit_15() {
        Passages["Home0_PinkSheets"] = new TwinePassage(
			"Home0_PinkSheets",
			new string[] {"ItemDescription", "PinkSheets"},
			passageExecute_15);
	}

	/// <summary>
	/// Home item page with the footer pattern every item page uses, chosen by previous. Opened from
	/// Home0_Search, it shows the home links. Opened from Contradict, it offers "Use to contradict"
	/// and then includes Contradict again. Any other value, such as Notes, includes the Notes list
	/// again.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_15()
	{
		yield return(new TwineText("A few blank scraps of paper that had been through the hands of many detectives. They smelled of chypre."));
		yield return(new TwineText(""));
		// The TwineVar is compared with a string literal. Any previous other than the two tested
		// names takes the final branch.
		if (this.previous == "Home0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Home0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			// The $ target names the Reaction_PinkSheets variable. Neither contradiction setup
			// gives this item a specific reply, so after either setup it holds
			// Mansion0_Butler_ContradictNegative.
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_PinkSheets"));
			// Including Contradict again keeps the evidence lists under the item, so another item
			// can be tried. Contradict also stores "Contradict" in previous once more.
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_16() {
        Passages["Home0_LetterSister"] = new TwinePassage(
			"Home0_LetterSister",
			new string[] {"ItemDescription", "LetterSister"},
			passageExecute_16);
	}

	/// <summary>
	/// The letter page offers two reflections, then a closing line that changes once either
	/// reflection has been read. Every letter passage uses the same footer and the same
	/// Reaction_LetterSister target.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_16()
	{
		yield return(new TwineText("I ran the words of the letter through my head for a bit.\\"));
		yield return(new TwineLink("I remembered our childhood...", "Description", "Home0_LetterSister_Childhood"));
		yield return(new TwineLink("I thought about our divergent lives...", "Description", "Home0_LetterSister_Divergent"));
		yield return(new TwineText(""));
		// Two separate visited checks joined by ||. After opening only the Childhood reflection,
		// the first is false and the second true, so the short closing line shows.
		if ((bool) visited(new string[] { "Home0_LetterSister_Divergent" }) || (bool) visited(new string[] { "Home0_LetterSister_Childhood" }))
		{
			yield return(new TwineText(" But I didn't want to look at it anymore."));
		}
		else
		{
			yield return(new TwineText("I pondered the letter from my sister for a little longer."));
		}
		yield return(new TwineText(""));
		if (this.previous == "Home0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Home0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_LetterSister"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_17() {
        Passages["Home0_Newspapers"] = new TwinePassage(
			"Home0_Newspapers",
			new string[] {"ItemDescription", "Newspapers"},
			passageExecute_17);
	}

	/// <summary>
	/// Yields the headline intro and leaves the three article links and the item footer to
	/// Home0_NewspaperLinks, so the newspaper footer logic lives there.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_17()
	{
		yield return(new TwineText("Yesterday's dailies sat on top of one another in my apartment, many of them parroting each other's stories. The three main headlines were:"));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Home0_NewspaperLinks"));

	}
	void passageInit_18() {
        Passages["Home0_PlayingCards"] = new TwinePassage(
			"Home0_PlayingCards",
			new string[] {"ItemDescription", "PlayingCards"},
			passageExecute_18);
	}

	/// <summary>
	/// Home item page whose contradiction link follows $Reaction_PlayingCards; the footer branches
	/// on previous as on the other item pages.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_18()
	{
		yield return(new TwineText("A standard deck of fifty-two, though I was much better hand at bridge than at blackjack."));
		yield return(new TwineText(""));
		if (this.previous == "Home0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Home0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_PlayingCards"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_19() {
        Passages["Home0_OldPhotograph"] = new TwinePassage(
			"Home0_OldPhotograph",
			new string[] {"ItemDescription", "OldPhotograph"},
			passageExecute_19);
	}

	/// <summary>
	/// Listed as "Brown photograph" in the search lists and as "Old couple photo" in
	/// Home0_ReactionList. Both entries lead through the same Reaction_OldPhotograph variable.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_19()
	{
		yield return(new TwineText("The photo was taken recently of my parents in Chicago. It might be the only image of any family in this entire city, now that they'd all moved away. At least in the image, they looked happy."));
		yield return(new TwineText(""));
		if (this.previous == "Home0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Home0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_OldPhotograph"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_20() {
        Passages["Home0_Handkerchief"] = new TwinePassage(
			"Home0_Handkerchief",
			new string[] {"ItemDescription", "Handkerchief"},
			passageExecute_20);
	}

	/// <summary>
	/// Same footer pattern; its contradiction link follows Reaction_Handkerchief, which gets only
	/// the negative reply in either setup.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_20()
	{
		yield return(new TwineText("A regular purple handkerchief that I rarely brought anywhere. Might be the cleanest object in the apartment at this point."));
		yield return(new TwineText(""));
		if (this.previous == "Home0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Home0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_Handkerchief"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_21() {
        Passages["Home0_EmptyWallet"] = new TwinePassage(
			"Home0_EmptyWallet",
			new string[] {"ItemDescription", "EmptyWallet"},
			passageExecute_21);
	}

	/// <summary>
	/// Same footer pattern, with the contradiction link following Reaction_EmptyWallet.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_21()
	{
		yield return(new TwineText("The wallet was a good leather, though its contents weren't as rich."));
		yield return(new TwineText(""));
		if (this.previous == "Home0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Home0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_EmptyWallet"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_22() {
        Passages["Home0_LetterSister_Divergent"] = new TwinePassage(
			"Home0_LetterSister_Divergent",
			new string[] {"ItemDescription", "LetterSister"},
			passageExecute_22);
	}

	/// <summary>
	/// One of two reflections on the letter. Both end by offering Home0_LetterSister_OpenTheLetter
	/// or Home0_LetterSister_PutLetterDown. Visiting either reflection switches the closing line in
	/// Home0_LetterSister.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_22()
	{
		yield return(new TwineText("I thought about our divergent lives - how she'd fallen for an accountant then moved to St. Louis to start a family. The proper thing for a girl to do. I guess I'd never felt as conventional. But, through my pounding headache, I wondered why."));
		yield return(new TwineText(""));
		yield return(new TwineText("I wasn't sure if I wanted to read the letter, so I just stared at it for a while."));
		yield return(new TwineText(""));
		yield return(new TwineLink("Eventually, I opened it...", "Description", "Home0_LetterSister_OpenTheLetter"));
		yield return(new TwineLink("I put the letter down...", "Description", "Home0_LetterSister_PutLetterDown"));
		yield return(new TwineText(""));
		if (this.previous == "Home0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Home0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_LetterSister"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_23() {
        Passages["Home0_LetterSister_Childhood"] = new TwinePassage(
			"Home0_LetterSister_Childhood",
			new string[] {"ItemDescription", "LetterSister"},
			passageExecute_23);
	}

	/// <summary>
	/// The other reflection. It offers the same two follow-ups and keeps the letter's footer and
	/// contradiction target.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_23()
	{
		yield return(new TwineText("I remembered our childhood adventures - her bright blue eyes defiantly shut as we hurled ourselves down the Piedmont Park hills on our wagons. She had been willing to try anything if I did it first, though I could never tell if she'd actually enjoyed our more intrepid outings."));
		yield return(new TwineText(""));
		yield return(new TwineText("I thought how different that was from her current life - the housewife of a St. Louis accountant, caring for their three children. I wasn't sure if I wanted to read the letter, so I just stared at it for a while."));
		yield return(new TwineText(""));
		yield return(new TwineLink("Eventually, I opened it...", "Description", "Home0_LetterSister_OpenTheLetter"));
		yield return(new TwineLink("I put the letter down...", "Description", "Home0_LetterSister_PutLetterDown"));
		yield return(new TwineText(""));
		if (this.previous == "Home0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Home0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_LetterSister"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_24() {
        Passages["Home0_NewspaperLinks"] = new TwinePassage(
			"Home0_NewspaperLinks",
			new string[] {"Utils"},
			passageExecute_24);
	}

	/// <summary>
	/// Included by the newspaper intro and by each article page, so the three article links and the
	/// item footer appear under every one of them. Reading Home0_Newspapers_Stable from these links
	/// is what unlocks the Map link and the final review message.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_24()
	{
		yield return(new TwineLink("A story about feuding Bolshevicks...", "Description", "Home0_Newspapers_Princess"));
		yield return(new TwineLink("A story about arrested bootleggers...", "Description", "Home0_Newspapers_Bootleggers"));
		yield return(new TwineLink("A story about the death of Stable...", "Description", "Home0_Newspapers_Stable"));
		yield return(new TwineText(""));
		// The test runs inside this included passage, so it uses whatever value the list screen
		// that opened the newspapers last stored in previous.
		if (this.previous == "Home0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Home0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_Newspapers"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_25() {
        Passages["Home0_LetterSister_PutLetterDown"] = new TwinePassage(
			"Home0_LetterSister_PutLetterDown",
			new string[] {"ItemDescription", "LetterSister"},
			passageExecute_25);
	}

	/// <summary>
	/// One of the two endings of the letter thread. It keeps the same footer, so the player returns
	/// to the list screen they came from.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_25()
	{
		yield return(new TwineText("I put the letter down. I didn't need to learn more about St. Louis, and I liked remembering my sister in her youthful years, before housewife gossip became her entire life."));
		yield return(new TwineText(""));
		yield return(new TwineText("Or, maybe I worried that life looked too attractive to me. I stood up, cracked my back, and breathed a deep sigh."));
		yield return(new TwineText(""));
		if (this.previous == "Home0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Home0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_LetterSister"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_26() {
        Passages["Home0_LetterSister_OpenTheLetter"] = new TwinePassage(
			"Home0_LetterSister_OpenTheLetter",
			new string[] {"ItemDescription", "LetterSister"},
			passageExecute_26);
	}

	/// <summary>
	/// The other ending of the letter thread, with the same footer and the same contradiction
	/// target.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_26()
	{
		yield return(new TwineText("Eventually, I opened it. The letter scolded me for not writing her back, but I couldn't remember if I'd even read her last one. It then continued on the usual family updates before prodding me to visit already. I questioned why I hadn't. Maybe I didn't want to see my sister as just another housewife."));
		yield return(new TwineText(""));
		yield return(new TwineText("Maybe I worried that life looked too attractive to me. I put the letter back in my pocket, cracked my back, and breathed a deep sigh."));
		yield return(new TwineText(""));
		if (this.previous == "Home0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Home0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_LetterSister"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_27() {
        Passages["Home0_Newspapers_Stable"] = new TwinePassage(
			"Home0_Newspapers_Stable",
			new string[] {"ItemDescription", "Newspapers"},
			passageExecute_27);
	}

	/// <summary>
	/// Visiting this article is the progress gate that Home0_Links and Home0_ReviewNotes check. It
	/// ends with the newspaper links, so the other articles stay reachable.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_27()
	{
		yield return(new TwineText("The article read: \"Casper Redstone Stable, local investor, businessman, and philanthropist, died in his home on the night of Friday March 12th. According to the police report, his death was caused by ingesting excessive barbiturates - a treatment for his insomnia. The report claims the overdose was accidental, but some sources suspect suicide, considering Stable's daughter's tragic death on the sunken Mackinac steamer, just six months ago. Without remaining relatives, Stable's last will and testiment donated the bulk of his funds to the Children's Hospital on California and Maple Streets\"."));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Home0_NewspaperLinks"));

	}
	void passageInit_28() {
        Passages["Home0_Newspapers_Bootleggers"] = new TwinePassage(
			"Home0_Newspapers_Bootleggers",
			new string[] {"ItemDescription", "Newspapers"},
			passageExecute_28);
	}

	/// <summary>
	/// Article page; it ends with the shared newspaper links and footer.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_28()
	{
		yield return(new TwineText("The article read: \"Ned Green, California Prohibition Administrator, has hailed a landmark victory against the evils of alcohol, as he formally announced the capture of half a dozen smugglers off the coast of Half Moon Bay. Though he claimed a hard line against bootleggers, The Woman's Christian Temperance Union issued a counter-statement, saying that most liquor in California is still being largely ignored, and that this arrest was merely a stunt, rather than going after the big names like the notorious Jerry Feri\"."));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Home0_NewspaperLinks"));

	}
	void passageInit_29() {
        Passages["Home0_Newspapers_Princess"] = new TwinePassage(
			"Home0_Newspapers_Princess",
			new string[] {"ItemDescription", "Newspapers"},
			passageExecute_29);
	}

	/// <summary>
	/// Article page; it ends with the shared newspaper links and footer.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_29()
	{
		yield return(new TwineText("The artcile read: \"The Russian Bolsheviks continue to bicker after their founder's death nearly two years ago. A new splinter, called the United Opposition, has just formed between Leon Trotsky's Left Opposition and the recently defeated New Opposition - suggesting the most recent Party Congress vote would do little to dissipate the intensifying heat. American politicians will surely point to Bolshevik party infighting as another warning against the Red Menace\"."));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Home0_NewspaperLinks"));

	}
	void passageInit_30() {
        Passages["Home0_ReactionList"] = new TwinePassage(
			"Home0_ReactionList",
			new string[] {"ReactionList", "Mansion"},
			passageExecute_30);
	}

	/// <summary>
	/// Lists every home item with a $Reaction_ target, so each link goes wherever the matching
	/// variable points at that moment. Unlike Mansion0_ReactionList, it checks no visits.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_30()
	{
		yield return(new TwineLink("Playing-cards", "Home", "$Reaction_PlayingCards"));
		yield return(new TwineLink("Empty wallet", "Home", "$Reaction_EmptyWallet"));
		yield return(new TwineLink("Onion-skin paper", "Home", "$Reaction_PinkSheets"));
		yield return(new TwineLink("Old couple photo", "Home", "$Reaction_OldPhotograph"));
		yield return(new TwineLink("Letter from my sister", "Home", "$Reaction_LetterSister"));
		yield return(new TwineLink("Purple handkerchief", "Home", "$Reaction_Handkerchief"));
		yield return(new TwineLink("Newspapers", "Home", "$Reaction_Newspapers"));

	}
	void passageInit_31() {
        Passages["Home0_ResetContradict"] = new TwinePassage(
			"Home0_ResetContradict",
			new string[] {"Utils"},
			passageExecute_31);
	}

	/// <summary>
	/// Copies NegativeReaction into each home reaction, and also into Reaction_DeskEnvelopes, which
	/// Mansion0_ResetContradict sets to the same value. It copies the current value, so
	/// NegativeReaction must already hold the reply passage's name when this runs.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_31()
	{
		yield return(new TwineText(""));
		this.Reaction_PlayingCards = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_EmptyWallet = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_PinkSheets = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_DeskEnvelopes = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_OldPhotograph = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_LetterSister = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_Handkerchief = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_Newspapers = this.NegativeReaction;

	}
	void passageInit_32() {
        Passages["Start"] = new TwinePassage(
			"Start",
			new string[] {"Intro"},
			passageExecute_32);
	}

	/// <summary>
	/// Entry passage of the demo. Before any visible text, it seeds Time, Day and TimeToSpeakeasy
	/// with their starting numbers.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_32()
	{
		yield return(new TwineText(""));
		yield return(new TwineText(""));
		// Casting the integer literal gives a TwineVar; later arithmetic and comparisons on it go
		// through TwineVar's operators.
		this.Time = (TwineVar) 771;
		this.Day = (TwineVar) 71;
		this.TimeToSpeakeasy = (TwineVar) 17;
		yield return(new TwineText(""));
		yield return(new TwineText("Hey, this is Sam. You're playing the demo of my game, and I think that's great! Thank you!"));
		yield return(new TwineLink("Uh, what is this?", "Uh, what is this?", "Intro_Next"));

	}
	void passageInit_33() {
        Passages["Intro_Next"] = new TwinePassage(
			"Intro_Next",
			new string[] {"Intro"},
			passageExecute_33);
	}

	/// <summary>
	/// Offers either the explanation pages or a jump straight to Mansion0_WaitingButler. The jump
	/// starts play in the mansion, so none of the home chapter is on this path.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_33()
	{
		yield return(new TwineText("This is the first representative demo of the game I've been working on for almost eight months. \"Representative\" in that it contains most of the gameplay mechanics involved with the game, but it's just a small vertical slice that takes place entirely in one San Francisco penthouse. There isn't a definite goal in this demo, though it ends once the butler admits his lie. Just click on things and enjoy experimenting! Thanks again for playing!"));
		yield return(new TwineText(""));
		yield return(new TwineLink("Wait! I want to know more!", "Description", "Intro_WhatsItAbout"));
		yield return(new TwineLink("Alright, let's go!", "Alright, let's go!", "Mansion0_WaitingButler"));

	}
	void passageInit_34() {
        Passages["Intro_WhatsItAbout"] = new TwinePassage(
			"Intro_WhatsItAbout",
			new string[] {"Intro"},
			passageExecute_34);
	}

	/// <summary>
	/// Each explanation page ends by including Intro_Links, which drops links to explanation pages
	/// already read.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_34()
	{
		yield return(new TwineText("The game is a detective procedural set in the 1920s, where you play a private investigator tasked with solving cases around San Francisco. Each case will take a couple hours to complete, but together they'll intertwine to unravel a larger mystery."));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Intro_Links"));

	}
	void passageInit_35() {
        Passages["Outro"] = new TwinePassage(
			"Outro",
			new string[] {"Outro"},
			passageExecute_35);
	}

	/// <summary>
	/// Reached only from Mansion0_Butler_OkayOkay2, after the successful contradiction. It chains
	/// on to Outro2 and Outro3.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_35()
	{
		yield return(new TwineText("You made it! You discovered that the butler was too loyal to admit to any of Stable's faults, but that yes, Stable did in fact have shady dealings with bootleggers."));
		yield return(new TwineText(""));
		yield return(new TwineLink("Congratulations!", "Congratulations!", "Outro2"));

	}
	void passageInit_36() {
        Passages["Map"] = new TwinePassage(
			"Map",
			new string[] {"Map"},
			passageExecute_36);
	}

	/// <summary>
	/// The map offers one destination, the mansion confirmation, and a Back link to $GoBackHere.
	/// ConfirmLocation also includes this passage, so these links show under the location text.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_36()
	{
		yield return(new TwineLink("Mansion", "Mansion", "Mansion0_ConfirmLocation"));
		yield return(new TwineLink("Back", "Back", "$GoBackHere"));

	}
	void passageInit_37() {
        Passages["ConfirmLocation"] = new TwinePassage(
			"ConfirmLocation",
			new string[] {"ConfirmLocation"},
			passageExecute_37);
	}

	/// <summary>
	/// Generic travel confirmation. It includes the passage named by MapText, then the Map links,
	/// then "Go Here" to Walking. A location passage such as Mansion0_ConfirmLocation must set
	/// MapText, WalkingText and NextLocation first. The string cast turns MapText into the name of
	/// the passage to include.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_37()
	{
		yield return(new TwineDisplay(((string) this.MapText)));
		yield return(new TwineDisplay("Map"));
		yield return(new TwineText(""));
		yield return(new TwineLink("Go Here", "Go Here", "Walking"));

	}
	void passageInit_38() {
        Passages["Walking"] = new TwinePassage(
			"Walking",
			new string[] {"Location", "Walking"},
			passageExecute_38);
	}

	/// <summary>
	/// One Walking passage serves every trip. It includes the passage named in WalkingText, then
	/// follows $NextLocation. For the mansion trip, WalkingText is Mansion0_WalkingText0.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_38()
	{
		yield return(new TwineDisplay(((string) this.WalkingText)));
		yield return(new TwineText(""));
		yield return(new TwineLink("...", "...", "$NextLocation"));

	}
	void passageInit_39() {
        Passages["Intro_WhyTheSetting"] = new TwinePassage(
			"Intro_WhyTheSetting",
			new string[] {"Intro"},
			passageExecute_39);
	}

	/// <summary>
	/// Explanation page; it ends with Intro_Links, which no longer offers this page once it has
	/// been visited.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_39()
	{
		yield return(new TwineText("Historical fiction is fun because you can learn about an era from something more engaging than a textbook. I chose 1920s America because I love the contrasts of glitz and grunge - a bubbling flapper hanging on the arm of a bootlegger. I can also explore themes from the period: women's emancipation, racial divides, the prohibition of alcohol, the rise of organized crime, the jazz revolution, and many others. A lot of today's issues have parallels in the 20s, and I'm excited to probe them with you!"));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Intro_Links"));

	}
	void passageInit_40() {
        Passages["CalculateDateFromTime"] = new TwinePassage(
			"CalculateDateFromTime",
			new string[] {"Macro"},
			passageExecute_40);
	}

	/// <summary>
	/// Moves Time over into Day. With Time 1500, the test passes, Time becomes 60 and Day goes up
	/// by one. The test is strictly greater than, so Time 1440 stays as it is. A single run
	/// subtracts only once: Time 3000 becomes 1560.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_40()
	{
		yield return(new TwineText(""));
		yield return(new TwineText(""));
		if (Time > 1440)
		{
			this.Time = this.Time - 1440;
			this.Day = this.Day + 1;
		}

	}
	void passageInit_41() {
        Passages["Outro2"] = new TwinePassage(
			"Outro2",
			new string[] {"Outro"},
			passageExecute_41);
	}

	/// <summary>
	/// Second outro step, linking on to Outro3.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_41()
	{
		yield return(new TwineText("Now, forget all of that story, because it will probably have nothing to do with the final game. But, the gameplay you experienced - searching and talking and contradicting - that's what the whole game will be about, all while traveling around San Francisco."));
		yield return(new TwineText(""));
		yield return(new TwineLink("So what's next?", "So what's next?", "Outro3"));

	}
	void passageInit_42() {
        Passages["Intro_Links"] = new TwinePassage(
			"Intro_Links",
			new string[] {"Utils"},
			passageExecute_42);
	}

	/// <summary>
	/// Each explanation link is yielded only until its page has been visited, so the list shrinks
	/// as the player reads. For example, after reading only Intro_WhyNow, the setting and demo
	/// questions remain. The link to Mansion0_WaitingButler is yielded on every visit.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_42()
	{
		if (!((bool) visited(new string[] { "Intro_WhyTheSetting" })))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Why the setting?", "Description", "Intro_WhyTheSetting"));
		}
		yield return(new TwineText("\\"));
		if (!((bool) visited(new string[] { "Intro_WhatIsThisDemo" })))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("What is this demo?", "Description", "Intro_WhatIsThisDemo"));
		}
		yield return(new TwineText("\\"));
		if (!((bool) visited(new string[] { "Intro_WhyNow" })))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Why release this demo now?", "Description", "Intro_WhyNow"));
		}
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Alright, let's go!", "Alright, let's go!", "Mansion0_WaitingButler"));

	}
	void passageInit_43() {
        Passages["Mansion0_ConfirmLocation"] = new TwinePassage(
			"Mansion0_ConfirmLocation",
			new string[] {"ConfirmLocation"},
			passageExecute_43);
	}

	/// <summary>
	/// Sets the three travel variables for the mansion trip, then includes ConfirmLocation. The
	/// assignments come before the include so that ConfirmLocation finds the mansion values, not
	/// those left by an earlier trip.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_43()
	{
		this.NextLocation = (TwineVar) "Mansion0_Start";
		yield return(new TwineText("\\"));
		this.WalkingText = (TwineVar) "Mansion0_WalkingText0";
		yield return(new TwineText("\\"));
		this.MapText = (TwineVar) "Mansion0_MapText";
		yield return(new TwineText("\\"));
		yield return(new TwineText("\\"));
		yield return(new TwineDisplay("ConfirmLocation"));

	}
	void passageInit_44() {
        Passages["Intro_WhatIsThisDemo"] = new TwinePassage(
			"Intro_WhatIsThisDemo",
			new string[] {"Intro"},
			passageExecute_44);
	}

	/// <summary>
	/// Explanation page, closed by the shrinking Intro_Links list like the others.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_44()
	{
		yield return(new TwineText("This vertical slice is basically just one screen, but it demonstrates important actions that the player can take: searching the apartment, reviewing notes, taking the butler's statement, and contradicting the butler's statement. The only action not present is travel - how the player gets to-and-from locations in the city by use of a map and directory. That actually works right now, but I don't have any of the art for it done, so I trimmed it from the demo. "));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Intro_Links"));

	}
	void passageInit_45() {
        Passages["StoryIncludes"] = new TwinePassage(
			"StoryIncludes",
			new string[] {},
			passageExecute_45);
	}

	/// <summary>
	/// Has no tags, and its body only yields two text outputs naming the home and mansion chapter
	/// files.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_45()
	{
		yield return(new TwineText("Home0.tws"));
		yield return(new TwineText("Mansion0.tws"));

	}
	void passageInit_46() {
        Passages["Outro3"] = new TwinePassage(
			"Outro3",
			new string[] {"Outro"},
			passageExecute_46);
	}

	/// <summary>
	/// Ends the demo by linking back to Mansion0_Description, so play resumes in the room.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_46()
	{
		yield return(new TwineText("If you want to follow further development, head over to The Roving Quill website and I'll keep you updated with further progress. For now, I'll drop you back into Stable's apartment, though there won't be much more to do at the moment. I hope you had fun!"));
		yield return(new TwineText(""));
		yield return(new TwineLink("Thanks for playing!", "Thanks for playing!", "Mansion0_Description"));

	}
	void passageInit_47() {
        Passages["Intro_WhyNow"] = new TwinePassage(
			"Intro_WhyNow",
			new string[] {"Intro"},
			passageExecute_47);
	}

	/// <summary>
	/// Last of the explanation pages, closed by Intro_Links.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_47()
	{
		yield return(new TwineText("After months of era research, technical evaluations, plot outlines, style guides, and mechanic iterations, I'm finally happy with what this game is. There's a lot of work still to be done, and some elements will undoubtedly change over time, but the core is special - it's something that I'm excited to play. Since I now have the heart of the game, moving forward I'll be much more transparent with its development. If you'd like to follow along, go to The Roving Quill website, and you'll get a weekly blog with updates on progress."));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Intro_Links"));

	}
	void passageInit_48() {
        Passages["Notes"] = new TwinePassage(
			"Notes",
			new string[] {"Notes"},
			passageExecute_48);
	}

	/// <summary>
	/// The notes screen. It stores "Notes" in previous, then includes the home items, the visited
	/// mansion items and the statement parts heard so far. Because previous is "Notes", each item
	/// page opened from here ends by including Notes again. GoBack returns to $GoBackHere.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_48()
	{
		this.previous = (TwineVar) "Notes";
		yield return(new TwineText("\\"));
		yield return(new TwineDisplay("Home0_SearchList"));
		yield return(new TwineText("\\"));
		yield return(new TwineDisplay("Mansion0_SearchList"));
		yield return(new TwineDisplay("Mansion0_ButlerStatement"));
		yield return(new TwineText(""));
		yield return(new TwineLink("GoBack", "GoBack", "$GoBackHere"));

	}
	void passageInit_49() {
        Passages["ResetAllSpecificReactions"] = new TwinePassage(
			"ResetAllSpecificReactions",
			new string[] {"Utils"},
			passageExecute_49);
	}

	/// <summary>
	/// Resets every reaction by including both chapter reset passages. Callers must set
	/// NegativeReaction first, because the resets copy its current value.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_49()
	{
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Home0_ResetContradict"));
		yield return(new TwineDisplay("Mansion0_ResetContradict"));

	}
	void passageInit_50() {
        Passages["Contradict"] = new TwinePassage(
			"Contradict",
			new string[] {"Utils"},
			passageExecute_50);
	}

	/// <summary>
	/// Same lists as Notes, but it stores "Contradict" in previous. That value makes item and
	/// statement pages show "Use to contradict" instead of their normal footer. The contradiction
	/// setups set GoBackHere before including this passage, so GoBack leaves through the Nevermind
	/// reply.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_50()
	{
		this.previous = (TwineVar) "Contradict";
		yield return(new TwineText("\\"));
		yield return(new TwineDisplay("Home0_SearchList"));
		yield return(new TwineText("\\"));
		yield return(new TwineDisplay("Mansion0_SearchList"));
		yield return(new TwineDisplay("Mansion0_ButlerStatement"));
		yield return(new TwineText(""));
		yield return(new TwineLink("GoBack", "GoBack", "$GoBackHere"));

	}
	void passageInit_51() {
        Passages["Mansion0_Description2"] = new TwinePassage(
			"Mansion0_Description2",
			new string[] {"Search", "Mansion"},
			passageExecute_51);
	}

	/// <summary>
	/// Extra description, closed by Mansion0_DescriptionLinks, which hides this link once the
	/// passage has been visited.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_51()
	{
		yield return(new TwineText("The walls were painted a soft blue that complemented the mahogany furnishings. Standing on the room's white carpet, I was reminded of sailing with my grandfather. I took a deep breath, but instead of salt, I inhaled stale cigar smoke."));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Mansion0_DescriptionLinks"));

	}
	void passageInit_52() {
        Passages["Mansion0_Description1"] = new TwinePassage(
			"Mansion0_Description1",
			new string[] {"Search", "Mansion"},
			passageExecute_52);
	}

	/// <summary>
	/// Extra description, hidden from Mansion0_DescriptionLinks after its first visit.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_52()
	{
		yield return(new TwineText("The furniture was also spartan by wealthy standards. A couple chairs around a coffee table, a mantelpiece, a waist-height bookshelf, and a floor lamp were the only fittings beyond a few plants. Not even a davenport. I guessed this wasn't where Stable held his family gatherings."));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Mansion0_DescriptionLinks"));

	}
	void passageInit_53() {
        Passages["Mansion0_Convinced"] = new TwinePassage(
			"Mansion0_Convinced",
			new string[] {"Conversation", "Butler"},
			passageExecute_53);
	}

	/// <summary>
	/// Conversation step pattern: the text and a single link onward, then passage() stored in
	/// GoBackHere before the Notes link. Opening Notes mid-conversation and pressing GoBack
	/// therefore resumes at this step.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_53()
	{
		yield return(new TwineText("The butler's response was stern and short: \"Stable didn't take sleeping pills. And he wouldn't start without telling me\". His unwavering eyes showed that, at the very least, he believed what he said. And what did it matter if he was right? He was paying."));
		yield return(new TwineText(""));
		yield return(new TwineLink("\"Supposing your...", "\"Supposing your...", "Mansion0_Suspects"));
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_54() {
        Passages["Mansion0_Suspects"] = new TwinePassage(
			"Mansion0_Suspects",
			new string[] {"Conversation", "Butler"},
			passageExecute_54);
	}

	/// <summary>
	/// Next step in the opening conversation, leading to the list of visitors.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_54()
	{
		yield return(new TwineText("\"Supposing your gut's on the level\", I said, \"that means someone slipped him the business - in his drink, in a meal. What was he doing that day? Who did he see?\""));
		yield return(new TwineText(""));
		yield return(new TwineText("\"Stable was here the entire time\", the butler replied. \"He uses - used - this as his home in the city, instead of taking the ferry across the bay every morning. His mansion at Lake Merritt barely saw him. He'd spend most waking hours in this room, and when he entered the bedroom, it was my cue to go home\"."));
		yield return(new TwineText(""));
		yield return(new TwineLink("The butler told me...", "The butler told me...", "Mansion0_Suspects1"));
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_55() {
        Passages["Mansion0_Suspects1"] = new TwinePassage(
			"Mansion0_Suspects1",
			new string[] {"Conversation", "Butler"},
			passageExecute_55);
	}

	/// <summary>
	/// Fixed step in the opening conversation, leading to Mansion0_Suspects2.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_55()
	{
		yield return(new TwineText("The butler told me that Stable saw three visitors the day of his death: Paolo Lazio - apparently a relative, though the butler wasn't sure of the relation; Reverend Reim - a Catholic Priest who sometimes came to give guidance; and Missy Bijou - a torch singer at a local speakeasy that had angrily demanded to see Stable, though the butler didn't know what about. Lazio and Reim had spent some time with Stable, but Bijou had been refused entrance at the front door."));
		yield return(new TwineText(""));
		yield return(new TwineLink("That was the setup...", "That was the setup...", "Mansion0_Suspects2"));
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_56() {
        Passages["Mansion0_Suspects2"] = new TwinePassage(
			"Mansion0_Suspects2",
			new string[] {"Conversation", "Butler"},
			passageExecute_56);
	}

	/// <summary>
	/// Last step of the opening conversation. It branches either back to the room description or
	/// straight to the statement in Mansion0_ButlerMurder.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_56()
	{
		yield return(new TwineText("The pins were set up, now I just needed to knock them down. If this was a murder scene, I'd have to scour it for clues. And before chasing any leads, I'd want a statement from the butler about Stable's character and associates. Who was this guy, and why would someone want him dead?"));
		yield return(new TwineText(""));
		yield return(new TwineLink("I turned back to search...", "I turned back to search...", "Mansion0_Description"));
		yield return(new TwineLink("I asked the butler...", "I asked the butler...", "Mansion0_ButlerMurder"));
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_57() {
        Passages["Mansion0_Butler_OkayOkay"] = new TwinePassage(
			"Mansion0_Butler_OkayOkay",
			new string[] {"Conversation", "Butler"},
			passageExecute_57);
	}

	/// <summary>
	/// Success reply, reached when the rulebooks are used after Mansion0_Butler_ContradictGood.
	/// Mansion0_ButlerSearch and Butler_Links check whether this passage has been visited to treat
	/// the butler thread as finished.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_57()
	{
		yield return(new TwineText("\"This rulebook lists Jerry Feri, notorious bootlegger, as an associate. Were all of Stable's dealings really above board?\""));
		yield return(new TwineText(""));
		yield return(new TwineText("The butler winced. I had seen this loyalty before, so I tried sympathize: \"I understand Stable's name means a lot, but I'm not the police or the press. If you talk turkey, I might just be able to find the killer\"."));
		yield return(new TwineText(""));
		yield return(new TwineLink("...", "...", "Mansion0_Butler_OkayOkay2"));
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_58() {
        Passages["Mansion0_WalkingText0"] = new TwinePassage(
			"Mansion0_WalkingText0",
			new string[] {},
			passageExecute_58);
	}

	/// <summary>
	/// Prose only. Walking includes it through the WalkingText variable.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_58()
	{
		yield return(new TwineText("I hailed a cab and gave the driver Stable's address. As the buildings washed past the window, I thought about Stable's daughter and her tragic death. Was having a daughter and losing her still better than not having any children at all?"));

	}
	void passageInit_59() {
        Passages["Mansion0_Butler_OkayOkay2"] = new TwinePassage(
			"Mansion0_Butler_OkayOkay2",
			new string[] {"Conversation", "Butler"},
			passageExecute_59);
	}

	/// <summary>
	/// Final conversation step; its onward link goes to Outro.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_59()
	{
		yield return(new TwineText("\"Alright\", the butler sighed. \"I don't know exactly what the deals were, nor the participants, but I had overheard some shouting over the telephone about 'crates of the stuff'. You don't need to be a sleuth to know what that means\". The butler put his head in his hands, as if he'd sold out his late master."));
		yield return(new TwineText(""));
		yield return(new TwineText("But I had what I needed: apparently, Stable at least had dabbled in bootlegging."));
		yield return(new TwineText(""));
		yield return(new TwineLink("...", "...", "Outro"));
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_60() {
        Passages["Mansion0_WaitingButler"] = new TwinePassage(
			"Mansion0_WaitingButler",
			new string[] {"Search", "Mansion"},
			passageExecute_60);
	}

	/// <summary>
	/// First mansion screen. It stores its own name in GoBackHere as a literal rather than through
	/// passage(). It then includes Mansion0_Search, which sets previous to "Mansion0_Search" and
	/// lists every item and the butler.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_60()
	{
		yield return(new TwineText("The butler gave a stoic nod and said he would wait in the drawing room when I was ready to interview him, though I had free reign of the apartment if I wanted to search it."));
		yield return(new TwineText(""));
		yield return(new TwineLink("The apartment was...", "Description", "Mansion0_Description"));
		// The literal is set before the search list is included, so Notes opened from this first
		// screen returns here.
		this.GoBackHere = (TwineVar) "Mansion0_WaitingButler";
		yield return(new TwineText("\\"));
		yield return(new TwineDisplay("Mansion0_Search"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_61() {
        Passages["Mansion0_Description"] = new TwinePassage(
			"Mansion0_Description",
			new string[] {"Search", "Mansion"},
			passageExecute_61);
	}

	/// <summary>
	/// Main room description, returned to from many links. All of its navigation comes from
	/// Mansion0_DescriptionLinks.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_61()
	{
		yield return(new TwineText("The apartment was a penthouse on the top floor of the Coronet. I thought it was modest for a man of Stable's social ranking. It had no kitchen, and the only room attached to the main living space was barely large enough to fit a bed - and nothing else."));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Mansion0_DescriptionLinks"));

	}
	void passageInit_62() {
        Passages["Mansion0_ButlerTalk"] = new TwinePassage(
			"Mansion0_ButlerTalk",
			new string[] {"Conversation", "Butler"},
			passageExecute_62);
	}

	/// <summary>
	/// Starts the butler conversation and sets Global_Conversing to "Butler". Once this passage has
	/// been visited, Butler_Links and Mansion0_ButlerSearch move to their next stage.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_62()
	{
		this.Global_Conversing = (TwineVar) "Butler";
		yield return(new TwineText("\\"));
		yield return(new TwineText("I asked him about the circumstances: \"Police report says he overdosed of barbituates. No break-ins, no struggles, nothing taken. What has you convinced somebody gave him the big one?\""));
		yield return(new TwineText(""));
		yield return(new TwineLink("The butler's response was stern...", "The butler's response was stern...", "Mansion0_Convinced"));
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_63() {
        Passages["Mansion0_MapText"] = new TwinePassage(
			"Mansion0_MapText",
			new string[] {},
			passageExecute_63);
	}

	/// <summary>
	/// Prose only, included by ConfirmLocation through the MapText variable.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_63()
	{
		yield return(new TwineText("Stable's mansion was also on Sutter Street, though located on a considerably wealthier corner than my own apartment. An immaculately white palace, it was memorable to any passers by."));

	}
	void passageInit_64() {
        Passages["Mansion0_DescriptionLinks"] = new TwinePassage(
			"Mansion0_DescriptionLinks",
			new string[] {"Utils"},
			passageExecute_64);
	}

	/// <summary>
	/// Clears Global_Conversing, then offers each extra description only until it has been read,
	/// then includes Mansion0_Links. After both extra descriptions have been visited, only the
	/// Mansion0_Links navigation remains.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_64()
	{
		this.Global_Conversing = (TwineVar) "";
		yield return(new TwineText("\\"));
		if (!((bool) visited(new string[] { "Mansion0_Description1" })))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("The furniture was...", "Description", "Mansion0_Description1"));
		}
		yield return(new TwineText("\\"));
		if (!((bool) visited(new string[] { "Mansion0_Description2" })))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("The walls were painted...", "Description", "Mansion0_Description2"));
		}
		yield return(new TwineText("\\"));
		yield return(new TwineDisplay("Mansion0_Links"));

	}
	void passageInit_65() {
        Passages["Mansion0_ButlerSearch"] = new TwinePassage(
			"Mansion0_ButlerSearch",
			new string[] {"ItemDescription", "Butler"},
			passageExecute_65);
	}

	/// <summary>
	/// The butler's entry in the search list. A chain of visited checks picks one status line,
	/// earliest stage first: not yet talked to; talked to but no statement taken; statement taken
	/// but not yet broken; and finished.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_65()
	{
		if (!((bool) visited(new string[] { "Mansion0_ButlerTalk" })))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineText("The butler stood waiting to talk to me."));
		}
		else if (!((bool) visited(new string[] { "Mansion0_ButlerMurder" })))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineText("The butler had told me about the day's visitors, but I needed more than that. What type of guy was this Stable?"));
		}
		else if (!((bool) visited(new string[] { "Mansion0_Butler_OkayOkay" })))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineText("Something about the butler's statement seemed off."));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineText("The butler grumbled something about coffee or tea, but I was already heavily dosed. I had what I needed."));
		}
		yield return(new TwineText("\\"));
		yield return(new TwineDisplay("Butler_Links"));

	}
	void passageInit_66() {
        Passages["Mansion0_ButlerMurder"] = new TwinePassage(
			"Mansion0_ButlerMurder",
			new string[] {"Conversation", "Butler"},
			passageExecute_66);
	}

	/// <summary>
	/// Opens the four-part statement. This passage and ButlerMurder1 to ButlerMurder3 each unlock
	/// one statement entry in Mansion0_ButlerStatement and Mansion0_ReactionList.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_66()
	{
		this.Global_Conversing = (TwineVar) "Butler";
		yield return(new TwineText("\\"));
		yield return(new TwineText("I asked the butler to describe his master. He went on for a while about Stable's glorious business and investment career - great for a biographer, but not the type of dirt I needed. But I kept him talking with a few well-placed nods and mmhmm's, and eventually he start digging where I was interested:"));
		yield return(new TwineText(""));
		yield return(new TwineText("\"The police claim accidental? Stable just wasn't the type to accidentally do anything. Everything in his life was meticulously planned!"));
		yield return(new TwineText(""));
		yield return(new TwineLink("...", "...", "Mansion0_ButlerMurder1"));
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_67() {
        Passages["Mansion0_ButlerMurder1"] = new TwinePassage(
			"Mansion0_ButlerMurder1",
			new string[] {"Conversation", "Butler"},
			passageExecute_67);
	}

	IEnumerable<TwineOutput> passageExecute_67()
	{
		// Each middle step of the statement stores passage() in NextPassage before its text, and
		// in GoBackHere before its Notes link.
		this.NextPassage = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineText("\"Any wealthy man will claim philanthropy, but Stable was genuine in his charity. In public and private affairs, he would listen if you needed anything from him."));
		yield return(new TwineText(""));
		yield return(new TwineLink("...", "...", "Mansion0_ButlerMurder2"));
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_68() {
        Passages["Mansion0_ButlerMurder2"] = new TwinePassage(
			"Mansion0_ButlerMurder2",
			new string[] {"Conversation", "Butler"},
			passageExecute_68);
	}

	IEnumerable<TwineOutput> passageExecute_68()
	{
		this.NextPassage = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineText("\"He always chose his investments and clients for how noble they were. He never did any under the table dealings."));
		yield return(new TwineText(""));
		yield return(new TwineLink("...", "...", "Mansion0_ButlerMurder3"));
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_69() {
        Passages["Mansion0_ButlerMurder3"] = new TwinePassage(
			"Mansion0_ButlerMurder3",
			new string[] {"Conversation", "Butler"},
			passageExecute_69);
	}

	IEnumerable<TwineOutput> passageExecute_69()
	{
		this.NextPassage = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineText("He was a better man than my own father. And I will find his killer\"."));
		yield return(new TwineText(""));
		yield return(new TwineLink("...", "...", "Mansion0_ButlerMurder4"));
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_70() {
        Passages["Mansion0_ButlerMurder4"] = new TwinePassage(
			"Mansion0_ButlerMurder4",
			new string[] {"Conversation", "Butler"},
			passageExecute_70);
	}

	/// <summary>
	/// Closes the statement and sends the player back to the room. Butler_Links now offers the
	/// pressing link, since Mansion0_ButlerMurder has been visited.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_70()
	{
		yield return(new TwineText("If nothing else, this butler was devoted. But it seemed this affection stopped him from telling me the full truth. Nobody in this town, dead or alive, could claim sanctity. Something in his statement was rotten, but I'd need some evidence to contradict him."));
		yield return(new TwineText(""));
		yield return(new TwineLink("I turned back to the apartment.", "I turned back to the apartment.", "Mansion0_Description"));
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_71() {
        Passages["Mansion0_ResetContradict"] = new TwinePassage(
			"Mansion0_ResetContradict",
			new string[] {"Utils"},
			passageExecute_71);
	}

	/// <summary>
	/// Copies NegativeReaction into every mansion item reaction and every statement reaction.
	/// Reaction_DeskEnvelopes is also set by the home reset, with the same value, so the order of
	/// the two resets does not change it.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_71()
	{
		yield return(new TwineText(""));
		this.Reaction_DaughterPhotos = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_Mantelpiece = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_Plant = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_Chairs = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_CoffeeTable = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_DeskEnvelopes = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_ChippedVase = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_Bookcase = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_NumberedRulebooks = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_SoloHorsePainting = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_SoloTropicPainting = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_HorsePaintings = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_FloorLamp = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_ButlerStatement0 = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_ButlerStatement1 = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_ButlerStatement2 = this.NegativeReaction;
		yield return(new TwineText("\\"));
		this.Reaction_ButlerStatement3 = this.NegativeReaction;

	}
	void passageInit_72() {
        Passages["Mansion0_Links"] = new TwinePassage(
			"Mansion0_Links",
			new string[] {"Utils"},
			passageExecute_72);
	}

	/// <summary>
	/// Shared mansion navigation. It sets GoBackHere to Mansion0_Description, so Notes opened from
	/// any screen that uses these links returns to the room description. The full search list and a
	/// Notes link follow.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_72()
	{
		this.GoBackHere = (TwineVar) "Mansion0_Description";
		yield return(new TwineText("\\"));
		yield return(new TwineDisplay("Mansion0_Search"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_73() {
        Passages["Mansion0_Butler_ContradictNegative"] = new TwinePassage(
			"Mansion0_Butler_ContradictNegative",
			new string[] {"Conversation", "Butler"},
			passageExecute_73);
	}

	/// <summary>
	/// Reply for any item or statement without a specific reaction. It ends with the shared
	/// contradiction links.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_73()
	{
		yield return(new TwineText("\"I don't see how this is relvant to what I said\"."));
		yield return(new TwineText(""));
		yield return(new TwineText("He was right. Luckily, this butler was agreeable, so I could probably continue to hand him unlikely evidence and he wouldn't get too upset with me."));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Mansion0_ContradictLinks"));

	}
	void passageInit_74() {
        Passages["Mansion0_Butler_ContradictNewspaper"] = new TwinePassage(
			"Mansion0_Butler_ContradictNewspaper",
			new string[] {"Conversation", "Butler"},
			passageExecute_74);
	}

	/// <summary>
	/// Specific reply for the newspapers, set only by Mansion0_Butler_ContradictGood. Under
	/// Mansion0_Butler_ContradictReg, the newspapers get the negative reply like everything else.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_74()
	{
		yield return(new TwineText("\"There are some dangerous men inz this newspaper\", the butler nodded, \"but I'm afraid I don't see your point with this\"."));
		yield return(new TwineText(""));
		yield return(new TwineText("\"Was Stable connected with any of them?\", I pressed."));
		yield return(new TwineText(""));
		yield return(new TwineText("\"Not that I know of\", he said, but his gaze veered away from mine. He wouldn't freely admit any of Stable's evils. But maybe I had some evidence that could show Stable's connection with one of these men."));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Mansion0_ContradictLinks"));

	}
	void passageInit_75() {
        Passages["Mansion0_ButlerContradict0"] = new TwinePassage(
			"Mansion0_ButlerContradict0",
			new string[] {"Conversation", "Butler"},
			passageExecute_75);
	}

	/// <summary>
	/// Reply to pressing on the planning claim. Its clue link goes to
	/// Mansion0_Butler_ContradictReg, which gives no item a specific reaction, so all evidence
	/// shown from there gets the negative reply.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_75()
	{
		yield return(new TwineText("'He planned everything?\", I pressed."));
		yield return(new TwineText(""));
		yield return(new TwineText("\"Yes\", the butler said with a stern look. \"You don't reach El Dorado without a map\"."));
		yield return(new TwineText(""));
		yield return(new TwineText("He seemed pretty convinced. I wouldn't get him to budge unless I had some evidence or statement that ran against his claim."));
		yield return(new TwineText(""));
		yield return(new TwineLink("I showed him a contradictory clue...", "I showed him a contradictory clue...", "Mansion0_Butler_ContradictReg"));
		yield return(new TwineDisplay("Mansion0_ContradictLinks"));

	}
	void passageInit_76() {
        Passages["Butler_Links"] = new TwinePassage(
			"Butler_Links",
			new string[] {"Utils"},
			passageExecute_76);
	}

	/// <summary>
	/// Offers the butler description until it has been read. It then offers at most one
	/// conversation link, chosen by progress: ask, take the statement, or press on it. Once
	/// Mansion0_Butler_OkayOkay has been visited, none of the three appears. Mansion0_Links follows
	/// in every case.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_76()
	{
		if (!((bool) visited(new string[] { "Butler_Description" })))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("He had a staight back...", "Description", "Butler_Description"));
		}
		yield return(new TwineText("\\"));
		if (!((bool) visited(new string[] { "Mansion0_ButlerTalk" })))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("I asked him...", "I asked him...", "Mansion0_ButlerTalk"));
		}
		else if (!((bool) visited(new string[] { "Mansion0_ButlerMurder" })))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("I needed a statement...", "I needed a statement...", "Mansion0_ButlerMurder"));
		}
		else if (!((bool) visited(new string[] { "Mansion0_Butler_OkayOkay" })))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("I pressed him on the statement...", "I pressed him on the statement...", "Mansion0_ButlerContradict"));
		}
		yield return(new TwineText("\\"));
		yield return(new TwineDisplay("Mansion0_Links"));

	}
	void passageInit_77() {
        Passages["Mansion0_ReactionList"] = new TwinePassage(
			"Mansion0_ReactionList",
			new string[] {"ReactionList", "Mansion"},
			passageExecute_77);
	}

	/// <summary>
	/// Mansion evidence for contradiction. Each item appears only after its description page has
	/// been visited, and links through its Reaction_ variable rather than to the page.
	/// Mansion0_ChairsTwo has no entry here.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_77()
	{
		if ((bool) visited(new string[] { "Mansion0_DaughterPhotos" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Stable daughter photos", "Mansion", "$Reaction_DaughterPhotos"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_Mantelpiece" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Mantelpiece", "Mansion", "$Reaction_Mantelpiece"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_Plant" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Large plant", "Mansion", "$Reaction_Plant"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_Chairs" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Comfortable chairs", "Mansion", "$Reaction_Chairs"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_CoffeeTable" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Coffee table", "Mansion", "$Reaction_CoffeeTable"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_DeskEnvelopes" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Envelopes under the coffee table", "Mansion", "$Reaction_DeskEnvelopes"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_ChippedVase" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Chipped vase", "Mansion", "$Reaction_ChippedVase"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_Bookcase" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Bookcase", "Mansion", "$Reaction_Bookcase"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_NumberedRulebooks" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Large rulebooks", "Mansion", "$Reaction_NumberedRulebooks"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_SoloHorsePainting" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Painting of a black horse", "Mansion", "$Reaction_SoloHorsePainting"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_SoloTropicPainting" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Painting of a tropical island", "Mansion", "$Reaction_SoloTropicPainting"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_FloorLamp" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Floor lamp", "Mansion", "$Reaction_FloorLamp"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_HorsePaintings" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Paintings of horses", "Mansion", "$Reaction_HorsePaintings"));
		}
		yield return(new TwineText("\\"));
		// Statement entries are gated on the conversation steps: ButlerMurder unlocks statement 0,
		// ButlerMurder1 unlocks statement 1, and so on up to ButlerMurder3.
		if ((bool) visited(new string[] { "Mansion0_ButlerMurder" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Stable meticulously planned everything", "Butler", "$Reaction_ButlerStatement0"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_ButlerMurder1" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Stable was charitable", "Butler", "$Reaction_ButlerStatement1"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_ButlerMurder2" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Stable’s clients were always noble", "Butler", "$Reaction_ButlerStatement2"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_ButlerMurder3" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Stable was generous and saintly", "Butler", "$Reaction_ButlerStatement3"));
		}

	}
	void passageInit_78() {
        Passages["Mansion0_Search"] = new TwinePassage(
			"Mansion0_Search",
			new string[] {"Search", "Mansion"},
			passageExecute_78);
	}

	/// <summary>
	/// Stores "Mansion0_Search" in previous, which is the value mansion item pages test to show
	/// Mansion0_Links under their text. Every item is listed unconditionally, and the butler entry
	/// leads to Mansion0_ButlerSearch.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_78()
	{
		this.previous = (TwineVar) "Mansion0_Search";
		yield return(new TwineText("\\"));
		yield return(new TwineText(""));
		yield return(new TwineLink("Stable daughter photos", "Mansion", "Mansion0_DaughterPhotos"));
		yield return(new TwineLink("Mantelpiece", "Mansion", "Mansion0_Mantelpiece"));
		yield return(new TwineLink("Large plant", "Mansion", "Mansion0_Plant"));
		yield return(new TwineLink("Comfortable chairs", "Mansion", "Mansion0_Chairs"));
		yield return(new TwineLink("Comfortable chairs two", "Mansion", "Mansion0_ChairsTwo"));
		yield return(new TwineLink("Coffee table", "Mansion", "Mansion0_CoffeeTable"));
		yield return(new TwineLink("Enveleopes under the coffee table", "Mansion", "Mansion0_DeskEnvelopes"));
		yield return(new TwineLink("Chipped vase", "Mansion", "Mansion0_ChippedVase"));
		yield return(new TwineLink("Bookcase", "Mansion", "Mansion0_Bookcase"));
		yield return(new TwineLink("Large rulebooks", "Mansion", "Mansion0_NumberedRulebooks"));
		yield return(new TwineLink("Painting of a black horse", "Mansion", "Mansion0_SoloHorsePainting"));
		yield return(new TwineLink("Painting of a tropical island", "Mansion", "Mansion0_SoloTropicPainting"));
		yield return(new TwineLink("Painting of tropics and horses", "Mansion", "Mansion0_HorsePaintings"));
		yield return(new TwineLink("Floor lamp", "Mansion", "Mansion0_FloorLamp"));
		yield return(new TwineLink("Butler", "Conversation", "Mansion0_ButlerSearch"));

	}
	void passageInit_79() {
        Passages["Mansion0_Butler_ContradictGood"] = new TwinePassage(
			"Mansion0_Butler_ContradictGood",
			new string[] {"Contradict"},
			passageExecute_79);
	}

	/// <summary>
	/// Contradiction setup with a winning item. Order matters: NegativeReaction is set,
	/// ResetAllSpecificReactions copies it everywhere, and only then do the rulebooks and
	/// newspapers get specific replies. Assigned before the reset, those two replies would be
	/// overwritten with the negative one. GoBackHere is pointed at the Nevermind reply before
	/// Contradict is included.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_79()
	{
		this.NegativeReaction = (TwineVar) "Mansion0_Butler_ContradictNegative";
		yield return(new TwineText("\\"));
		yield return(new TwineDisplay("ResetAllSpecificReactions"));
		yield return(new TwineText("\\"));
		// The rulebooks are the winning evidence: their contradiction link now leads to
		// Mansion0_Butler_OkayOkay.
		this.Reaction_NumberedRulebooks = (TwineVar) "Mansion0_Butler_OkayOkay";
		yield return(new TwineText("\\"));
		this.Reaction_Newspapers = (TwineVar) "Mansion0_Butler_ContradictNewspaper";
		yield return(new TwineText("\\"));
		this.GoBackHere = (TwineVar) "Mansion0_Butler_Contradict_Nevermind";
		yield return(new TwineText("\\"));
		yield return(new TwineDisplay("Contradict"));

	}
	void passageInit_80() {
        Passages["Mansion0_ContradictLinks"] = new TwinePassage(
			"Mansion0_ContradictLinks",
			new string[] {"Utils"},
			passageExecute_80);
	}

	/// <summary>
	/// Closing links for every contradiction reply: press another point, return to the room, or
	/// open Notes. GoBackHere is set to passage() so that Notes returns to the passage showing
	/// these links.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_80()
	{
		yield return(new TwineLink("I pressed him on another point...", "I pressed him on another point...", "Mansion0_ButlerContradict"));
		yield return(new TwineLink("I turned back to the mansion...", "I turned back to the mansion...", "Mansion0_Description"));
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_81() {
        Passages["Mansion0_ButlerContradict1"] = new TwinePassage(
			"Mansion0_ButlerContradict1",
			new string[] {"Conversation", "Butler"},
			passageExecute_81);
	}

	/// <summary>
	/// Reply to pressing on the charity claim. Like the planning claim, its clue link uses the
	/// setup with no winning item.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_81()
	{
		yield return(new TwineText("\"Did he really give that much of his wealth?\", I interrupted."));
		yield return(new TwineText(""));
		yield return(new TwineText("\"Oh yes he did!\", the butler assured me. \"The cook and I were given peanuts, the rest of his fortune went to the city\"."));
		yield return(new TwineText(""));
		yield return(new TwineText("His assurances were convincing. I wouldn't get him to budge unless I had some evidence or statement that ran against his claim."));
		yield return(new TwineText(""));
		yield return(new TwineLink("I showed him a contradictory clue...", "I showed him a contradictory clue...", "Mansion0_Butler_ContradictReg"));
		yield return(new TwineDisplay("Mansion0_ContradictLinks"));

	}
	void passageInit_82() {
        Passages["Mansion0_Butler_Contradict_Nevermind"] = new TwinePassage(
			"Mansion0_Butler_Contradict_Nevermind",
			new string[] {"Conversation", "Butler"},
			passageExecute_82);
	}

	/// <summary>
	/// Reached when GoBack is taken from the Contradict screen, since both setups point GoBackHere
	/// here. It ends with the usual contradiction links.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_82()
	{
		yield return(new TwineText("I thought better of contradicting that statement."));
		yield return(new TwineText(""));
		yield return(new TwineDisplay("Mansion0_ContradictLinks"));

	}
	void passageInit_83() {
        Passages["Butler_Description"] = new TwinePassage(
			"Butler_Description",
			new string[] {"ItemDescription", "Butler"},
			passageExecute_83);
	}

	/// <summary>
	/// Butler description. Butler_Links, included after it, stops offering this page once it has
	/// been visited.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_83()
	{
		yield return(new TwineText("He had a straight back, square chin, and stiff expression. The lines on his face and his thinning white hair indicated some age, but his tight gray suit hinted at a muscular figure beneath. He personified a rock. Except his eyes, a deep green radiating with kindness."));
		yield return(new TwineDisplay("Butler_Links"));

	}
	void passageInit_84() {
        Passages["Mansion0_ButlerContradict"] = new TwinePassage(
			"Mansion0_ButlerContradict",
			new string[] {"Conversation", "Butler"},
			passageExecute_84);
	}

	/// <summary>
	/// Menu of the four statement parts to press, each leading to its own reply. Only the part
	/// about the clients, Mansion0_ButlerContradict2, leads to the setup in which some evidence
	/// succeeds.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_84()
	{
		this.Global_Conversing = (TwineVar) "Butler";
		yield return(new TwineText("\\"));
		yield return(new TwineText("I pressed him on it, specifically about his claim that..."));
		yield return(new TwineLink("Stable meticulously planned everything", "Stable meticulously planned everything", "Mansion0_ButlerContradict0"));
		yield return(new TwineLink("Stable was charitable", "Stable was charitable", "Mansion0_ButlerContradict1"));
		yield return(new TwineLink("Stable’s clients were always noble", "Stable’s clients were always noble", "Mansion0_ButlerContradict2"));
		yield return(new TwineLink("The butler will find Stable's killer", "The butler will find Stable's killer", "Mansion0_ButlerContradict3"));
		this.GoBackHere = (TwineVar) passage();
		yield return(new TwineText("\\"));
		yield return(new TwineLink("Notes", "Note", "Notes"));

	}
	void passageInit_85() {
        Passages["Mansion0_Butler_ContradictReg"] = new TwinePassage(
			"Mansion0_Butler_ContradictReg",
			new string[] {"Contradict"},
			passageExecute_85);
	}

	/// <summary>
	/// Setup with no winning item. NegativeReaction and GoBackHere are set, the reset sends every
	/// reaction to the negative reply, and Contradict shows the evidence. It sets GoBackHere before
	/// the reset, unlike ContradictGood; the reset does not touch GoBackHere, so either order gives
	/// the same result.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_85()
	{
		this.NegativeReaction = (TwineVar) "Mansion0_Butler_ContradictNegative";
		yield return(new TwineText("\\"));
		this.GoBackHere = (TwineVar) "Mansion0_Butler_Contradict_Nevermind";
		yield return(new TwineText("\\"));
		yield return(new TwineDisplay("ResetAllSpecificReactions"));
		yield return(new TwineText("\\"));
		yield return(new TwineDisplay("Contradict"));

	}
	void passageInit_86() {
        Passages["Mansion0_ButlerContradict2"] = new TwinePassage(
			"Mansion0_ButlerContradict2",
			new string[] {"Conversation", "Butler"},
			passageExecute_86);
	}

	/// <summary>
	/// Reply to pressing on the clients claim. Its clue link goes to
	/// Mansion0_Butler_ContradictGood, the only route to the success reply.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_86()
	{
		yield return(new TwineText("\"Were all of his clients really angels?\", I questioned."));
		yield return(new TwineText(""));
		yield return(new TwineText("At this the butler stumbled. \"Well, angels is a big word... but, well, none of them were criminals if that's what you're saying!\""));
		yield return(new TwineText(""));
		yield return(new TwineText("Still, he didn't seem convinced. But I wouldn't get him to budge unless I had some evidence or statement that ran against his claim."));
		yield return(new TwineText(""));
		yield return(new TwineLink("I showed him a contradictory clue...", "I showed him a contradictory clue...", "Mansion0_Butler_ContradictGood"));
		yield return(new TwineDisplay("Mansion0_ContradictLinks"));

	}
	void passageInit_87() {
        Passages["Mansion0_ButlerContradict3"] = new TwinePassage(
			"Mansion0_ButlerContradict3",
			new string[] {"Conversation", "Butler"},
			passageExecute_87);
	}

	/// <summary>
	/// Reply to pressing on the butler's vow. Its clue link uses the setup with no winning item.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_87()
	{
		yield return(new TwineText("\"You'll find his killer?\""));
		yield return(new TwineText(""));
		yield return(new TwineText("\"Miss, with due respect, I phoned your agency looking for a hard-nosed detective. My cousin was a Purples man, and he assures me the only hire the best, so I won't doubt you for your gender. But, if you people can't help me, I'll find some other way\"."));
		yield return(new TwineText(""));
		yield return(new TwineText("He seemed adament. This butler loved his late master. I wouldn't get him to budge unless I had some evidence or statement that ran against his claim."));
		yield return(new TwineText(""));
		yield return(new TwineLink("I showed him a contradictory clue...", "I showed him a contradictory clue...", "Mansion0_Butler_ContradictReg"));
		yield return(new TwineDisplay("Mansion0_ContradictLinks"));

	}
	void passageInit_88() {
        Passages["Mansion0_SearchList"] = new TwinePassage(
			"Mansion0_SearchList",
			new string[] {"SearchList", "Mansion"},
			passageExecute_88);
	}

	/// <summary>
	/// Mansion items for Notes and Contradict. Each appears only once its description page has been
	/// visited, and links to that page directly; previous then decides whether the page offers a
	/// contradiction.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_88()
	{
		if ((bool) visited(new string[] { "Mansion0_DaughterPhotos" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Stable daughter photos", "Mansion", "Mansion0_DaughterPhotos"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_Mantelpiece" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Mantelpiece", "Mansion", "Mansion0_Mantelpiece"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_Plant" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Large plant", "Mansion", "Mansion0_Plant"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_Chairs" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Comfortable chairs", "Mansion", "Mansion0_Chairs"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_CoffeeTable" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Coffee table", "Mansion", "Mansion0_CoffeeTable"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_DeskEnvelopes" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Envelopes under the coffee table", "Mansion", "Mansion0_DeskEnvelopes"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_ChippedVase" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Chipped vase", "Mansion", "Mansion0_ChippedVase"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_Bookcase" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Bookcase", "Mansion", "Mansion0_Bookcase"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_NumberedRulebooks" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Large rulebooks", "Mansion", "Mansion0_NumberedRulebooks"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_SoloHorsePainting" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Painting of a black horse", "Mansion", "Mansion0_SoloHorsePainting"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_SoloTropicPainting" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Painting of a tropical island", "Mansion", "Mansion0_SoloTropicPainting"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_HorsePaintings" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Painting of tropics and horses", "Mansion", "Mansion0_HorsePaintings"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_FloorLamp" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Floor lamp", "Mansion", "Mansion0_FloorLamp"));
		}

	}
	void passageInit_89() {
        Passages["Mansion0_NumberedRulebooks"] = new TwinePassage(
			"Mansion0_NumberedRulebooks",
			new string[] {"ItemDescription", "NumberedRulebooks"},
			passageExecute_89);
	}

	/// <summary>
	/// The key evidence item. Its contradiction link follows $Reaction_NumberedRulebooks, which
	/// only Mansion0_Butler_ContradictGood points at the success reply. Opened from
	/// Mansion0_Search, the page shows Mansion0_Links; from Notes, the Notes list.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_89()
	{
		yield return(new TwineText("Some big names were in these rulebooks, including the mayor and other political elites. I noted the name \"Jerry Feri\". I forgot where I had run across that name earlier - perhaps in a newspaper article?"));
		yield return(new TwineText(""));
		if (this.previous == "Mansion0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Mansion0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_NumberedRulebooks"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_90() {
        Passages["Mansion0_DaughterPhotos"] = new TwinePassage(
			"Mansion0_DaughterPhotos",
			new string[] {"ItemDescription", "DaughterPhotos"},
			passageExecute_90);
	}

	/// <summary>
	/// Mansion item page. It tests previous against "Mansion0_Search", the value the mansion search
	/// screen stores, rather than the home search name.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_90()
	{
		yield return(new TwineText("Photos of Stable's daughter hung throughout the house. Apparently she had been full grown at the time of her accident, as the most recent photographs placed her around twenty years old. Notably, no pictures of her mother around."));
		yield return(new TwineText(""));
		if (this.previous == "Mansion0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Mansion0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_DaughterPhotos"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_91() {
        Passages["Mansion0_DeskEnvelopes"] = new TwinePassage(
			"Mansion0_DeskEnvelopes",
			new string[] {"ItemDescription", "DeskEnvelopes"},
			passageExecute_91);
	}

	/// <summary>
	/// Mansion item page whose reaction is set by both reset passages. No setup gives it a specific
	/// reply.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_91()
	{
		yield return(new TwineText("There was a pile of envelopes underneath the coffee table. I peeked into the opened ones, but found nothing worth mentioning in them."));
		yield return(new TwineText(""));
		if (this.previous == "Mansion0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Mansion0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_DeskEnvelopes"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_92() {
        Passages["Mansion0_SoloHorsePainting"] = new TwinePassage(
			"Mansion0_SoloHorsePainting",
			new string[] {"ItemDescription", "SoloHorsePainting"},
			passageExecute_92);
	}

	/// <summary>
	/// Mansion item page with the standard three-way footer.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_92()
	{
		yield return(new TwineText("A large painting of a black horse hung on the wall. The horse had a Hawaiian lei around its neck."));
		yield return(new TwineText(""));
		if (this.previous == "Mansion0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Mansion0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_SoloHorsePainting"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_93() {
        Passages["Mansion0_SoloTropicPainting"] = new TwinePassage(
			"Mansion0_SoloTropicPainting",
			new string[] {"ItemDescription", "SoloTropicPainting"},
			passageExecute_93);
	}

	/// <summary>
	/// Mansion item page with the standard three-way footer.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_93()
	{
		yield return(new TwineText("A painting of a tropical island. Something about it seemed wistful. Were these paintings made by Stable himself?"));
		yield return(new TwineText(""));
		if (this.previous == "Mansion0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Mansion0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_SoloTropicPainting"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_94() {
        Passages["Mansion0_HorsePaintings"] = new TwinePassage(
			"Mansion0_HorsePaintings",
			new string[] {"ItemDescription", "HorsePaintings"},
			passageExecute_94);
	}

	/// <summary>
	/// Mansion item page, listed after the floor lamp in Mansion0_ReactionList but before it in
	/// Mansion0_SearchList.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_94()
	{
		yield return(new TwineText("Paintings of horses, tropics, and tropical horses. Apparently this guy was a Hawaiian equestrian in another life."));
		yield return(new TwineText(""));
		if (this.previous == "Mansion0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Mansion0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_HorsePaintings"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_95() {
        Passages["Mansion0_FloorLamp"] = new TwinePassage(
			"Mansion0_FloorLamp",
			new string[] {"ItemDescription", "FloorLamp"},
			passageExecute_95);
	}

	/// <summary>
	/// Mansion item page with the standard three-way footer.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_95()
	{
		yield return(new TwineText("A tall floor lamp in the corner of the room was switched off. It had an intricate shade made of green and red stained glass."));
		yield return(new TwineText(""));
		if (this.previous == "Mansion0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Mansion0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_FloorLamp"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_96() {
        Passages["Mansion0_Mantelpiece"] = new TwinePassage(
			"Mansion0_Mantelpiece",
			new string[] {"ItemDescription", "Mantelpiece"},
			passageExecute_96);
	}

	/// <summary>
	/// Mansion item page with the standard three-way footer.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_96()
	{
		yield return(new TwineText("A large mantelpiece dominated the sparse furniture in the room. Its deep mahogany wood surrounded black embers - the fireplace was well used."));
		yield return(new TwineText(""));
		if (this.previous == "Mansion0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Mansion0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_Mantelpiece"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_97() {
        Passages["Mansion0_Bookcase"] = new TwinePassage(
			"Mansion0_Bookcase",
			new string[] {"ItemDescription", "Bookcase"},
			passageExecute_97);
	}

	/// <summary>
	/// Mansion item page with the standard three-way footer.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_97()
	{
		yield return(new TwineText("There was a waist-high bookcase on the back wall of the room. I expected to find the usual finance bunk, but instead it was stuffed with many literary classics, arranged alphabetically from Addison to Wilde. Apparently, Stable wasn't your traditional businessman."));
		yield return(new TwineText(""));
		if (this.previous == "Mansion0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Mansion0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_Bookcase"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_98() {
        Passages["Mansion0_Chairs"] = new TwinePassage(
			"Mansion0_Chairs",
			new string[] {"ItemDescription", "Chairs"},
			passageExecute_98);
	}

	/// <summary>
	/// Mansion item page; its contradiction branch yields the link without the leading backslash
	/// text that the other item pages emit.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_98()
	{
		yield return(new TwineText("Two chairs were placed near the coffee table. After my previous night, I longed to lean into their leather and doze away my morning."));
		yield return(new TwineText(""));
		if (this.previous == "Mansion0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Mansion0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_Chairs"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_99() {
        Passages["Mansion0_ChairsTwo"] = new TwinePassage(
			"Mansion0_ChairsTwo",
			new string[] {"ItemDescription", "ChairsTwo"},
			passageExecute_99);
	}

	/// <summary>
	/// Listed only on Mansion0_Search, not in Mansion0_SearchList or Mansion0_ReactionList, so it
	/// is reached from the search screen. That screen sets previous to "Mansion0_Search", which
	/// selects the Mansion0_Links branch.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_99()
	{
		yield return(new TwineText("Two chairs were placed near the coffee table. They looked more comfortable than my bed."));
		yield return(new TwineText(""));
		if (this.previous == "Mansion0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Mansion0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_ChairsTwo"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_100() {
        Passages["Mansion0_CoffeeTable"] = new TwinePassage(
			"Mansion0_CoffeeTable",
			new string[] {"ItemDescription", "CoffeeTable"},
			passageExecute_100);
	}

	/// <summary>
	/// Mansion item page with the standard three-way footer.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_100()
	{
		yield return(new TwineText("A small coffee table sat in the middle of the room. The design wasn't worth noting, but the quality of wood was clear. I'd bet my bottom dollar this thing was hand made."));
		yield return(new TwineText(""));
		if (this.previous == "Mansion0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Mansion0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_CoffeeTable"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_101() {
        Passages["Mansion0_Plant"] = new TwinePassage(
			"Mansion0_Plant",
			new string[] {"ItemDescription", "Plant"},
			passageExecute_101);
	}

	/// <summary>
	/// Mansion item page with the standard three-way footer.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_101()
	{
		yield return(new TwineText("A tall plant sat in a massive vase at the back of the room. Its thin leaves stretching up the wall reminded me of a climbing spider."));
		yield return(new TwineText(""));
		if (this.previous == "Mansion0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Mansion0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_Plant"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_102() {
        Passages["Mansion0_ChippedVase"] = new TwinePassage(
			"Mansion0_ChippedVase",
			new string[] {"ItemDescription", "ChippedVase"},
			passageExecute_102);
	}

	/// <summary>
	/// Mansion item page with the standard three-way footer.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_102()
	{
		yield return(new TwineText("A glass vase sat atop the coffee table and held a pair of wilting flowers. The vase was slightly chipped at its top, making it the only imperfect object in view."));
		yield return(new TwineText(""));
		if (this.previous == "Mansion0_Search")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Mansion0_Links"));
		}
		else if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_ChippedVase"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_103() {
        Passages["Mansion0_ButlerStatement"] = new TwinePassage(
			"Mansion0_ButlerStatement",
			new string[] {"Statement", "Butler"},
			passageExecute_103);
	}

	/// <summary>
	/// Lists the parts of the butler's statement heard so far. Each part is gated on its
	/// ButlerMurder step and links to a statement page.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_103()
	{
		if ((bool) visited(new string[] { "Mansion0_ButlerMurder" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Stable meticulously planned everything", "Butler", "Mansion0_ButlerStatement0"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_ButlerMurder1" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Stable was charitable", "Butler", "Mansion0_ButlerStatement1"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_ButlerMurder2" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Stable’s clients were always noble", "Butler", "Mansion0_ButlerStatement2"));
		}
		yield return(new TwineText("\\"));
		if ((bool) visited(new string[] { "Mansion0_ButlerMurder3" }))
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("The butler will find Stable's killer", "Butler", "Mansion0_ButlerStatement3"));
		}

	}
	void passageInit_104() {
        Passages["Mansion0_ButlerStatement0"] = new TwinePassage(
			"Mansion0_ButlerStatement0",
			new string[] {"Statement", "Butler"},
			passageExecute_104);
	}

	/// <summary>
	/// Statement pages have only two footers: the contradiction link when previous is "Contradict",
	/// otherwise Notes. There is no search branch, because they are reached only from the lists in
	/// Notes and Contradict.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_104()
	{
		yield return(new TwineText("\"The police claim accidental? Stable just wasn't the type to accidentally do anything. Everything in his life was meticulously planned!\""));
		yield return(new TwineText(""));
		if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_ButlerStatement0"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_105() {
        Passages["Mansion0_ButlerStatement1"] = new TwinePassage(
			"Mansion0_ButlerStatement1",
			new string[] {"Statement", "Butler"},
			passageExecute_105);
	}

	/// <summary>
	/// Statement part 1; its reaction stays the negative reply under both setups.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_105()
	{
		yield return(new TwineText("\"Any wealthy man will claim philanthropy, but Stable was genuine in his charity. In public and private affairs, he would listen if you needed anything from him\""));
		yield return(new TwineText(""));
		if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_ButlerStatement1"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_106() {
        Passages["Mansion0_ButlerStatement2"] = new TwinePassage(
			"Mansion0_ButlerStatement2",
			new string[] {"Statement", "Butler"},
			passageExecute_106);
	}

	/// <summary>
	/// This is the part that Mansion0_ButlerContradict2 challenges, yet its own reaction stays
	/// negative under both setups. Winning goes through the rulebooks item instead.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_106()
	{
		yield return(new TwineText("\"He always chose his investments and clients for how noble they were. He never did any under the table dealings\""));
		yield return(new TwineText(""));
		if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_ButlerStatement2"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
	void passageInit_107() {
        Passages["Mansion0_ButlerStatement3"] = new TwinePassage(
			"Mansion0_ButlerStatement3",
			new string[] {"Statement", "Butler"},
			passageExecute_107);
	}

	/// <summary>
	/// Last statement part, with the same two-way footer as the others.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_107()
	{
		yield return(new TwineText("He was a better man than my own father. And I will find his killer\""));
		yield return(new TwineText(""));
		if (this.previous == "Contradict")
		{
			yield return(new TwineText("\\"));
			yield return(new TwineLink("Use to contradict", "Use to contradict", "$Reaction_ButlerStatement3"));
			yield return(new TwineDisplay("Contradict"));
		}
		else
		{
			yield return(new TwineText("\\"));
			yield return(new TwineDisplay("Notes"));
		}

	}
}
