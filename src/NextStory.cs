/*
 * Holds a branching detective story as a Unity component, using the UnityTwine runtime. Each scene
 * is a named passage whose body is a C# iterator, and it yields text, links and inline displays of
 * other passages. Awake registers every passage in the Passages table by name, and the story
 * variables are public TwineVar fields that can also be reached by name through the indexer.
 * Progress is tracked with visited() checks that show or hide links, and with variables that hold
 * passage names. previous, GoBackHere, NextLocation and NextPassage route the Back, Map and
 * conversation links, and the Reaction_ fields decide where each piece of evidence leads when the
 * butler is contradicted. The story runs from Start through the home scenes, where reading the
 * Stable article unlocks the Map, to the mansion, where a search and a second hearing of the
 * butler's story enable Push and Contradict.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityTwine;

/// <summary>
/// Derives from TwineStory, so Passages, Init, passage() and visited() come from the base class.
/// This class supplies only the story variables and the passage bodies. Each passage is a pair: a
/// passageInit_N method that registers it and a passageExecute_N iterator that produces its
/// content.
/// </summary>
public class NextStory : TwineStory {
    /// <summary>
    /// Records where the player opened an item from. Home0_Search and Notes store passage() here,
    /// and Mansion0_Search stores a literal name. Each item passage compares this value with its
    /// own location's search name to choose between a Back link and an inline Notes display.
    /// </summary>
    public TwineVar previous;
    /// <summary>
    /// Written by Home0_Links and Mansion0_Links each time a link bar is produced. The Back link on
    /// Map and the GoBack link on Notes both target $GoBackHere, so they return to wherever a link
    /// bar was last shown.
    /// </summary>
    public TwineVar GoBackHere;
    /// <summary>
    /// Each Reaction_ field holds the passage a piece of evidence leads to when the player offers
    /// it as a contradiction. The reset passages set all of them to NegativeReaction. A
    /// contradiction passage may then point one of them at a specific reply, as ContradictGood does
    /// for the rulebooks.
    /// </summary>
    public TwineVar Reaction_PlayingCards;
    /// <summary>
    /// The default reply passage for a contradiction. ContradictReg and ContradictGood assign it
    /// before the reset passages copy it into every Reaction_ field. If it were assigned after the
    /// reset, the copies would carry its previous value.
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
    /// Time and Day are given starting values in Start. CalculateDateFromTime subtracts 1440 from
    /// Time and adds one to Day once Time passes 1440.
    /// </summary>
    public TwineVar Time;
    public TwineVar Day;
    public TwineVar TimeToSpeakeasy;
    /// <summary>
    /// MapText, WalkingText and NextLocation hold passage names. A destination's confirm passage,
    /// such as Mansion0_ConfirmLocation, fills them. ConfirmLocation, Walking and Walking's link
    /// then consume them in that order, which lets one shared travel sequence serve any
    /// destination.
    /// </summary>
    public TwineVar MapText;
    public TwineVar WalkingText;
    public TwineVar NextLocation;
    public TwineVar Reaction_NumberedRulebooks;
    /// <summary>
    /// Set to "Butler" by ButlerTalk, ButlerQuestions and ButlerNothing as each butler exchange
    /// opens.
    /// </summary>
    public TwineVar Global_Conversing;
    /// <summary>
    /// The return point for a contradiction. Each statement passage in the butler's story,
    /// ButlerMurder through ButlerMurder3, stores passage() here. Nevermind and ContradictNegative
    /// link to $NextPassage, so the player resumes at that statement. The Push passages leave it
    /// unchanged, so leaving a contradiction started from a Push returns to the statement before
    /// it.
    /// </summary>
    public TwineVar NextPassage;
    public TwineVar Reaction_HorsePaintings;
    public TwineVar Reaction_DaughterPhotos;
    public TwineVar Reaction_ChairsAndCouches;
    public TwineVar Reaction_DoorsToRooms;
    public TwineVar Reaction_BaptistBible;
    public TwineVar Reaction_KitchenKnives;
    public TwineVar Reaction_WarPistols;
    
    public override TwineVar this[string name] { get
        {
            // Maps a variable name to its field for by-name access. Matching is an exact,
            // case-sensitive string switch over the same 27 names as the fields. A new story
            // variable therefore needs a field plus a case here and in the setter, or any lookup
            // of it throws.
            switch(name) {
                case "previous":
                    return previous;
                case "GoBackHere":
                    return GoBackHere;
                case "Reaction_PlayingCards":
                    return Reaction_PlayingCards;
                case "NegativeReaction":
                    return NegativeReaction;
                case "Reaction_EmptyWallet":
                    return Reaction_EmptyWallet;
                case "Reaction_PinkSheets":
                    return Reaction_PinkSheets;
                case "Reaction_DeskEnvelopes":
                    return Reaction_DeskEnvelopes;
                case "Reaction_OldPhotograph":
                    return Reaction_OldPhotograph;
                case "Reaction_LetterSister":
                    return Reaction_LetterSister;
                case "Reaction_Handkerchief":
                    return Reaction_Handkerchief;
                case "Reaction_Newspapers":
                    return Reaction_Newspapers;
                case "Time":
                    return Time;
                case "Day":
                    return Day;
                case "TimeToSpeakeasy":
                    return TimeToSpeakeasy;
                case "MapText":
                    return MapText;
                case "WalkingText":
                    return WalkingText;
                case "NextLocation":
                    return NextLocation;
                case "Reaction_NumberedRulebooks":
                    return Reaction_NumberedRulebooks;
                case "Global_Conversing":
                    return Global_Conversing;
                case "NextPassage":
                    return NextPassage;
                case "Reaction_HorsePaintings":
                    return Reaction_HorsePaintings;
                case "Reaction_DaughterPhotos":
                    return Reaction_DaughterPhotos;
                case "Reaction_ChairsAndCouches":
                    return Reaction_ChairsAndCouches;
                case "Reaction_DoorsToRooms":
                    return Reaction_DoorsToRooms;
                case "Reaction_BaptistBible":
                    return Reaction_BaptistBible;
                case "Reaction_KitchenKnives":
                    return Reaction_KitchenKnives;
                case "Reaction_WarPistols":
                    return Reaction_WarPistols;
                default:
                    // An unlisted or misspelled name throws KeyNotFoundException at the point of
                    // lookup instead of returning a default value.
                    throw new System.Collections.Generic.KeyNotFoundException(string.Format("There is no variable with the name '{0}'.", name));
            }
        } set {
            // Mirrors the getter: each case replaces the named field with the given TwineVar. Its
            // list of names must stay identical to the getter's.
            switch(name) {
                case "previous":
                    previous = value;
                    break;
                case "GoBackHere":
                    GoBackHere = value;
                    break;
                case "Reaction_PlayingCards":
                    Reaction_PlayingCards = value;
                    break;
                case "NegativeReaction":
                    NegativeReaction = value;
                    break;
                case "Reaction_EmptyWallet":
                    Reaction_EmptyWallet = value;
                    break;
                case "Reaction_PinkSheets":
                    Reaction_PinkSheets = value;
                    break;
                case "Reaction_DeskEnvelopes":
                    Reaction_DeskEnvelopes = value;
                    break;
                case "Reaction_OldPhotograph":
                    Reaction_OldPhotograph = value;
                    break;
                case "Reaction_LetterSister":
                    Reaction_LetterSister = value;
                    break;
                case "Reaction_Handkerchief":
                    Reaction_Handkerchief = value;
                    break;
                case "Reaction_Newspapers":
                    Reaction_Newspapers = value;
                    break;
                case "Time":
                    Time = value;
                    break;
                case "Day":
                    Day = value;
                    break;
                case "TimeToSpeakeasy":
                    TimeToSpeakeasy = value;
                    break;
                case "MapText":
                    MapText = value;
                    break;
                case "WalkingText":
                    WalkingText = value;
                    break;
                case "NextLocation":
                    NextLocation = value;
                    break;
                case "Reaction_NumberedRulebooks":
                    Reaction_NumberedRulebooks = value;
                    break;
                case "Global_Conversing":
                    Global_Conversing = value;
                    break;
                case "NextPassage":
                    NextPassage = value;
                    break;
                case "Reaction_HorsePaintings":
                    Reaction_HorsePaintings = value;
                    break;
                case "Reaction_DaughterPhotos":
                    Reaction_DaughterPhotos = value;
                    break;
                case "Reaction_ChairsAndCouches":
                    Reaction_ChairsAndCouches = value;
                    break;
                case "Reaction_DoorsToRooms":
                    Reaction_DoorsToRooms = value;
                    break;
                case "Reaction_BaptistBible":
                    Reaction_BaptistBible = value;
                    break;
                case "Reaction_KitchenKnives":
                    Reaction_KitchenKnives = value;
                    break;
                case "Reaction_WarPistols":
                    Reaction_WarPistols = value;
                    break;
                default:
                    // Writing to an unknown name throws the same exception instead of creating a
                    // new variable, because variables exist only as the fields above.
                    throw new System.Collections.Generic.KeyNotFoundException(string.Format("There is no variable with the name '{0}'.", name));
            }
        } }
    
    /// <summary>
    /// Unity calls Awake when the component loads. It runs the base-class Init first and then
    /// registers the passages, so Passages is filled before any passage is shown.
    /// </summary>
    void Awake ()
    {
       Init();
        
        // Calls all 86 registration methods, passageInit_0 through passageInit_85. If one were
        // left out, its passage name would be missing from Passages while links and displays
        // elsewhere still name it.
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
    }
    
    /// <summary>
    /// Each passageInit_N stores a TwinePassage under its name, with its tag strings and its
    /// passageExecute_N iterator. The dictionary key and the first constructor argument are the
    /// same string and must be kept in step.
    /// </summary>
    void passageInit_0() {
        this.Passages["Home0_OddDreams"] = new TwinePassage(
            "Home0_OddDreams",
            new string[] {
            "Popup",
            "StableDeath"},
            passageExecute_0);
    }
    
    /// <summary>
    /// The opening dream scene. Like every passageExecute_N, this is a C# iterator: none of its
    /// statements run until the runtime enumerates it, and each yield hands one output (text, link
    /// or display) to the runtime in order.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_0() {
        yield return new TwineText("I had odd dreams. Apparently some of my colleagues at Purples Detective Agency get them because of the job, but being one of very few female dicks seemed to give me more than usual. This one involved chasing a stranger down a beach.");
        yield return new TwineText("");
        // A TwineLink takes the shown text, a second label, the target passage name and two nulls.
        // The target must match a key registered in Awake, here Home0_GroanAwake.
        yield return new TwineLink(
            "...",
            "...",
            "Home0_GroanAwake",
            null,
            null);
    }
    
    void passageInit_1() {
        this.Passages["Home0_GroanAwake"] = new TwinePassage(
            "Home0_GroanAwake",
            new string[] {
            "Popup",
            "StableDeath"},
            passageExecute_1);
    }
    
    /// <summary>
    /// The wake-up scene. Both branches of Home0_Start end on a link to Home0_Home, so the two
    /// paths merge at the phone call.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_1() {
        yield return new TwineText("I groaned awake with a dry taste in my mouth and an incesant ringing in my head. That clear glass bottle next to the bed -- my usual solution for uneasy feelings -- was more to blame for my condition than any beach sand. And the ringing was the bell of the telephone.");
        yield return new TwineText("");
        yield return new TwineLink(
            "I picked up the receiver...",
            "I picked up the receiver...",
            "Home0_Home",
            null,
            null);
    }
    
    void passageInit_2() {
        this.Passages["Home0_TinyApartment"] = new TwinePassage(
            "Home0_TinyApartment",
            new string[] {
            "Location",
            "Home"},
            passageExecute_2);
    }
    
    /// <summary>
    /// The apartment description, reached from Home0_HungUp and Home0_StrayCat. It links to the
    /// search and offers the cat description only while that has not yet been seen.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_2() {
        yield return new TwineText("The apartment was tiny. If I ever flipped the murphy bed down, I'd have to push the table to the wall to have room for everything -- hence my usually sojourns on the sofa. The only window was above the kitchen sink, though calling that small alcove a kitchen was very generous.");
        yield return new TwineText("");
        yield return new TwineLink(
            "I'd need to search...",
            "I'd need to search...",
            "Home0_SearchForThem",
            null,
            null);
        // Hides the cat link once Home0_StrayCat has been visited. Home0_StrayCat does the same
        // for this passage, so after reading both, only the search link remains.
        if (!(bool)visited("Home0_StrayCat")) {
            yield return new TwineText("/");
            yield return new TwineLink(
                "A local stray cat...",
                "Description",
                "Home0_StrayCat",
                null,
                null);
        }
    }
    
    void passageInit_3() {
        this.Passages["Home0_Start"] = new TwinePassage(
            "Home0_Start",
            new string[] {
            "Popup",
            "StableDeath"},
            passageExecute_3);
    }
    
    /// <summary>
    /// The first choice after Start. Both options reach Home0_Home, each through two passages.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_3() {
        yield return new TwineText("That night...");
        yield return new TwineText("");
        yield return new TwineLink(
            "I had odd dreams...",
            "I had odd dreams...",
            "Home0_OddDreams",
            null,
            null);
        yield return new TwineLink(
            "I walked the streets...",
            "I walked the streets...",
            "Home0_WalkTheStreets",
            null,
            null);
    }
    
    void passageInit_4() {
        this.Passages["Home0_Home"] = new TwinePassage(
            "Home0_Home",
            new string[] {
            "Popup",
            "Telephone"},
            passageExecute_4);
    }
    
    /// <summary>
    /// The boss's call, given in terse shorthand. The next passage restates it in plain terms.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_4() {
        yield return new TwineText("I picked up the receiver. The voice on the other end was The Boss:");
        yield return new TwineText("");
        yield return new TwineText("\"Casper Stable. Three days cold. Too much sleep. Read the fiction. Fuzz says its on the level. Butler smells fish. Call him at the big house\". That was all I heard before the click on the other end, but it was enough.");
        yield return new TwineText("");
        yield return new TwineLink(
            "...",
            "...",
            "Home0_CaseDetails",
            null,
            null);
    }
    
    void passageInit_5() {
        this.Passages["Home0_CaseDetails"] = new TwinePassage(
            "Home0_CaseDetails",
            new string[] {
            "Popup",
            "Telephone"},
            passageExecute_5);
    }
    
    /// <summary>
    /// The full restatement of the case. It links to Home0_HungUp, the first passage carrying the
    /// Location and Home tags.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_5() {
        yield return new TwineText("Translated, it meant that a man named Casper Stable had died three days ago on account of an overdose of sleeping pills -- and apparently he was an important guy, since there were more details in the newspapers. The police were calling it an accidental death, but the butler thought somebody murdered him. I was to go to Stable's mansion and interview the butler.");
        yield return new TwineText("");
        yield return new TwineLink(
            "I hung up...",
            "I hung up...",
            "Home0_HungUp",
            null,
            null);
    }
    
    void passageInit_6() {
        this.Passages["Home0_HungUp"] = new TwinePassage(
            "Home0_HungUp",
            new string[] {
            "Location",
            "Home"},
            passageExecute_6);
    }
    
    /// <summary>
    /// The hub after the call. It offers the search and both descriptions with no visited checks,
    /// unlike the two description passages, which each hide the other once it has been read.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_6() {
        yield return new TwineText("I hung up my end of the line and looked around the apartment. I had the latest papers scattered around somewhere.");
        yield return new TwineText("");
        yield return new TwineLink(
            "I'd need to search...",
            "I'd need to search...",
            "Home0_SearchForThem",
            null,
            null);
        yield return new TwineLink(
            "The apartment was tiny...",
            "Description",
            "Home0_TinyApartment",
            null,
            null);
        yield return new TwineLink(
            "A local stray cat...",
            "Description",
            "Home0_StrayCat",
            null,
            null);
    }
    
    void passageInit_7() {
        this.Passages["Home0_WalkTheStreets"] = new TwinePassage(
            "Home0_WalkTheStreets",
            new string[] {
            "Popup",
            "StableDeath"},
            passageExecute_7);
    }
    
    /// <summary>
    /// The second branch from Home0_Start. It continues in Home0_WalkTheStreets1, which rejoins the
    /// dream branch at Home0_Home.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_7() {
        yield return new TwineText("I walked the city, since I couldn't sleep. Apparently an affliction common to private eyes at Purples Detective Agency, though I always thought being a female dick gave me more insomnia.");
        yield return new TwineText("");
        yield return new TwineLink(
            "...",
            "...",
            "Home0_WalkTheStreets1",
            null,
            null);
    }
    
    void passageInit_8() {
        this.Passages["Home0_WalkTheStreets1"] = new TwinePassage(
            "Home0_WalkTheStreets1",
            new string[] {
            "Popup",
            "StableDeath"},
            passageExecute_8);
    }
    
    IEnumerable<TwineOutput> passageExecute_8() {
        yield return new TwineText("As the sun came up, the booze ran dry, finally forcing me to my Sutter Street apartment. Sleep was still far away, so I ran a quick shower, changed into a daytime attire, then made a small breakfast from the last eggs in the barren fridge. By the time I finished, my buzz had gone, but I still felt uneasy. That's when telephone bell went off.");
        yield return new TwineText("");
        yield return new TwineLink(
            "I picked up the receiver...",
            "I picked up the receiver...",
            "Home0_Home",
            null,
            null);
    }
    
    void passageInit_9() {
        this.Passages["Home0_SearchForThem"] = new TwinePassage(
            "Home0_SearchForThem",
            new string[] {
            "Location",
            "Home"},
            passageExecute_9);
    }
    
    /// <summary>
    /// Introduces the search and then displays Home0_Links inline. Home0_Links writes GoBackHere
    /// and builds the Search, Notes and Map links for the home scenes.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_9() {
        yield return new TwineText("I'd need to search for the newspapers under the piles of other crap laying about.");
        yield return new TwineText("");
        yield return new TwineDisplay(
            "Home0_Links");
    }
    
    void passageInit_10() {
        this.Passages["Home0_Search"] = new TwinePassage(
            "Home0_Search",
            new string[] {
            "Search",
            "Home"},
            passageExecute_10);
    }
    
    /// <summary>
    /// The home search list of seven items. It stores itself in previous first, so each item
    /// passage can offer a Back link to this list instead of the Notes display.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_10() {
        this.previous = passage();
        yield return new TwineText("\\");
        // Shows the introduction only when visited returns exactly 1. Later returns through an
        // item's Back link show the bare list.
        if (visited("Home0_Search") == 1) {
            yield return new TwineText("\\");
            yield return new TwineText("I found my Purples Detective Manual, flipped to the Notes section, and looked around the clutter in the apartment for things to note.");
        }
        yield return new TwineText("");
        yield return new TwineLink(
            "Playing-cards",
            "Home",
            "Home0_PlayingCards",
            null,
            null);
        yield return new TwineLink(
            "Empty wallet",
            "Home",
            "Home0_EmptyWallet",
            null,
            null);
        yield return new TwineLink(
            "Onion-skin paper",
            "Home",
            "Home0_PinkSheets",
            null,
            null);
        yield return new TwineLink(
            "Brown photograph",
            "Home",
            "Home0_OldPhotograph",
            null,
            null);
        yield return new TwineLink(
            "Letter from my sister",
            "Home",
            "Home0_LetterSister",
            null,
            null);
        yield return new TwineLink(
            "Purple handkerchief",
            "Home",
            "Home0_Handkerchief",
            null,
            null);
        yield return new TwineLink(
            "Newspapers",
            "Home",
            "Home0_Newspapers",
            null,
            null);
        yield return new TwineText("");
        // Back goes to Home0_ReviewNotes, not to the passage the search was opened from, so
        // leaving the search lands on the progress summary every time.
        yield return new TwineLink(
            "Back",
            "Back",
            "Home0_ReviewNotes",
            null,
            null);
    }
    
    void passageInit_11() {
        this.Passages["Home0_ReviewNotes"] = new TwinePassage(
            "Home0_ReviewNotes",
            new string[] {
            "Location",
            "Home"},
            passageExecute_11);
    }
    
    /// <summary>
    /// The progress summary shown after a search. It checks from the furthest point back: the
    /// Stable article read, only the newspapers opened, or neither. It then displays Home0_Links,
    /// whose Map link appears only in the first case.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_11() {
        // Among the links here, the Stable article is reachable only from the article list that
        // Home0_Newspapers opens, so the Stable case implies the next test would also pass.
        // Testing it first keeps the more advanced message.
        if ((bool)visited("Home0_Newspapers_Stable")) {
            yield return new TwineText("\\");
            yield return new TwineText("Armed with the back story, I grabbed my city map and directory. My next stop was Casper Stable's mansion.");
        } else if ((bool)visited("Home0_Newspapers")) {
            yield return new TwineText("\\");
            yield return new TwineText("I had found the papers and noted the good bits. Before leaving, I needed to review the notes regarding the newspaper accounts of Stable's death.");
        } else {
            yield return new TwineText("\\");
            yield return new TwineText("Before heading to the Stable mansion, I needed to read the newspaper accounts of his death.");
        }
        yield return new TwineText("");
        yield return new TwineDisplay(
            "Home0_Links");
    }
    
    void passageInit_12() {
        this.Passages["Home0_SearchList"] = new TwinePassage(
            "Home0_SearchList",
            new string[] {
            "SearchList",
            "Home"},
            passageExecute_12);
    }
    
    /// <summary>
    /// The home half of the Notes list. It has one link per home item, and each link is shown only
    /// once that item's passage has been visited, so Notes lists only what the player has actually
    /// examined.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_12() {
        if ((bool)visited("Home0_PlayingCards")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Playing-cards",
                "Home",
                "Home0_PlayingCards",
                null,
                null);
        }
        // Separator outputs are yielded between items whether or not the preceding item was shown.
        yield return new TwineText("\\");
        if ((bool)visited("Home0_EmptyWallet")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Empty wallet",
                "Home",
                "Home0_EmptyWallet",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Home0_PinkSheets")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Onion-skin paper",
                "Home",
                "Home0_PinkSheets",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Home0_OldPhotograph")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Brown photograph",
                "Home",
                "Home0_OldPhotograph",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Home0_LetterSister")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Letter from my sister",
                "Home",
                "Home0_LetterSister",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Home0_Handkerchief")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Purple handkerchief",
                "Home",
                "Home0_Handkerchief",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Home0_Newspapers")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Newspapers",
                "Home",
                "Home0_Newspapers",
                null,
                null);
        }
    }
    
    void passageInit_13() {
        this.Passages["Home0_StrayCat"] = new TwinePassage(
            "Home0_StrayCat",
            new string[] {
            "Location",
            "Home"},
            passageExecute_13);
    }
    
    /// <summary>
    /// The cat description, counterpart of Home0_TinyApartment. It links to the search and offers
    /// the apartment description only while that has not been seen.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_13() {
        yield return new TwineText("A local stray cat had rummaged the cupboards looking for food. I knew the poor fella, but unfortunately for the both of us, the apartment didn't contain anything edible. I promised myself I'd pick up some cat food before returning home, and maybe a sandwich for myself.");
        yield return new TwineText("");
        yield return new TwineLink(
            "I'd need to search...",
            "I'd need to search...",
            "Home0_SearchForThem",
            null,
            null);
        if (!(bool)visited("Home0_TinyApartment")) {
            yield return new TwineText("/");
            yield return new TwineLink(
                "The apartment was tiny...",
                "Description",
                "Home0_TinyApartment",
                null,
                null);
        }
    }
    
    void passageInit_14() {
        this.Passages["Home0_Links"] = new TwinePassage(
            "Home0_Links",
            new string[] {
            "Utils"},
            passageExecute_14);
    }
    
    /// <summary>
    /// The link bar shared by the home location passages. It stores passage() in GoBackHere before
    /// yielding anything. It then adds Search every time, Notes once Home0_Search has been visited,
    /// and Map once the Stable article has been read.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_14() {
        this.GoBackHere = passage();
        yield return new TwineText("\\");
        yield return new TwineLink(
            "Search",
            "Search",
            "Home0_Search",
            null,
            null);
        // Notes needs a prior search, because the Notes passage lists only items reached through a
        // search.
        if ((bool)visited("Home0_Search")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Notes",
                "Notes",
                "Notes",
                null,
                null);
        }
        yield return new TwineText("\\");
        // Map waits for the Stable article, which is where the mansion is named. The mansion link
        // bar, by contrast, offers Map with no condition.
        if ((bool)visited("Home0_Newspapers_Stable")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Map",
                "Map",
                "Map",
                null,
                null);
        }
    }
    
    void passageInit_15() {
        this.Passages["Home0_PinkSheets"] = new TwinePassage(
            "Home0_PinkSheets",
            new string[] {
            "Notes",
            "PinkSheets"},
            passageExecute_15);
    }
    
    /// <summary>
    /// The onion-skin paper item. Its closing branch is shared by every item passage: if previous
    /// names this location's search, it offers Back to the search list; otherwise it displays Notes
    /// inline, and Notes in turn resets previous to passage().
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_15() {
        yield return new TwineText("A few blank scraps of paper that had been through the hands of many detectives. They smelled of chypre.");
        yield return new TwineText("");
        // Example: when opened from Home0_Search, previous equals "Home0_Search", so a Back link
        // is shown. When opened from the Notes list, Notes has stored its own passage() value, the
        // test fails, and the Notes list is displayed under the description.
        if (previous == "Home0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Home0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_16() {
        this.Passages["Home0_LetterSister"] = new TwinePassage(
            "Home0_LetterSister",
            new string[] {
            "Notes",
            "LetterSister"},
            passageExecute_16);
    }
    
    /// <summary>
    /// The sister's letter. It offers two reflections, and each leads on to either opening the
    /// letter or putting it down.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_16() {
        yield return new TwineText("I pondered the letter from my sister for a little longer.");
        // The extra sentence appears once either reflection has been visited, so returning to the
        // letter after any reflection reads differently.
        if ((bool)(visited("Home0_LetterSister_Divergent") || visited("Home0_LetterSister_Childhood"))) {
            yield return new TwineText(" But I didn't want to look at it anymore.");
        }
        yield return new TwineText("");
        yield return new TwineLink(
            "I remembered our childhood adventures...",
            "I remembered our childhood adventures...",
            "Home0_LetterSister_Childhood",
            null,
            null);
        yield return new TwineLink(
            "I thought about our divergent lives...",
            "I thought about our divergent lives...",
            "Home0_LetterSister_Divergent",
            null,
            null);
        yield return new TwineText("");
        if (previous == "Home0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Home0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_17() {
        this.Passages["Home0_Newspapers"] = new TwinePassage(
            "Home0_Newspapers",
            new string[] {
            "Notes",
            "Newspapers"},
            passageExecute_17);
    }
    
    /// <summary>
    /// The newspaper pile. The three articles are reached through Home0_NewspaperLinks, which is
    /// displayed inline here and at the end of each article, so the reader can move between
    /// articles without a Back step.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_17() {
        yield return new TwineText("Three of yesterday's dailies sat on top one another in my apartment. As usual, they all talked about roughly the same things.");
        yield return new TwineText("");
        yield return new TwineDisplay(
            "Home0_NewspaperLinks");
    }
    
    void passageInit_18() {
        this.Passages["Home0_PlayingCards"] = new TwinePassage(
            "Home0_PlayingCards",
            new string[] {
            "Notes",
            "PlayingCards"},
            passageExecute_18);
    }
    
    /// <summary>
    /// The playing-cards item. Only its text differs from the other home items; the ending uses the
    /// shared Back-or-Notes rule on previous.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_18() {
        yield return new TwineText("A standard deck of fifty-two, though I was much better hand at bridge than at blackjack.");
        yield return new TwineText("");
        if (previous == "Home0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Home0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_19() {
        this.Passages["Home0_OldPhotograph"] = new TwinePassage(
            "Home0_OldPhotograph",
            new string[] {
            "Notes",
            "OldPhotograph"},
            passageExecute_19);
    }
    
    /// <summary>
    /// The photograph item. The search and Notes lists call it "Brown photograph" and the evidence
    /// list calls it "Old couple photo", but all three gate on this one passage's visit.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_19() {
        yield return new TwineText("The photo was taken recently of my parents in Chicago. It might be the only image of any family in this entire city, now that they'd all moved away. At least in the image, they looked happy.");
        yield return new TwineText("");
        if (previous == "Home0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Home0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_20() {
        this.Passages["Home0_Handkerchief"] = new TwinePassage(
            "Home0_Handkerchief",
            new string[] {
            "Notes",
            "Handkerchief"},
            passageExecute_20);
    }
    
    /// <summary>
    /// The handkerchief item, with the same ending as the other home items.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_20() {
        yield return new TwineText("A regular purple handkerchief that I rarely brought anywhere. Might be the cleanest object in the apartment at this point.");
        yield return new TwineText("");
        if (previous == "Home0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Home0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_21() {
        this.Passages["Home0_EmptyWallet"] = new TwinePassage(
            "Home0_EmptyWallet",
            new string[] {
            "Notes",
            "EmptyWallet"},
            passageExecute_21);
    }
    
    /// <summary>
    /// The wallet item, with the same ending as the other home items.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_21() {
        yield return new TwineText("The wallet was a good leather, though its contents weren't as rich.");
        yield return new TwineText("");
        if (previous == "Home0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Home0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_22() {
        this.Passages["Home0_LetterSister_Divergent"] = new TwinePassage(
            "Home0_LetterSister_Divergent",
            new string[] {
            "Notes",
            "LetterSister"},
            passageExecute_22);
    }
    
    /// <summary>
    /// One of two reflections on the letter. Both end with the same two choices, so either closing
    /// passage can be reached from either reflection.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_22() {
        yield return new TwineText("I thought about our divergent lives -- how she'd fallen for an accountant then moved to St. Louis to start a family. The proper thing for a girl to do. I guess I'd never felt as conventional. But, through my pounding headache, I wondered why.");
        yield return new TwineText("");
        yield return new TwineText("I wasn't sure if I wanted to read the letter, so I just stared at it for a while.");
        yield return new TwineText("");
        yield return new TwineLink(
            "Eventually, I opened the it...",
            "Eventually, I opened the it...",
            "Home0_LetterSister_OpenTheLetter",
            null,
            null);
        yield return new TwineLink(
            "I put the letter down...",
            "I put the letter down...",
            "Home0_LetterSister_PutLetterDown",
            null,
            null);
        yield return new TwineText("");
        // previous still holds the value set by the last search or Notes visit, because nothing in
        // the letter passages writes it. The ending therefore matches the way the letter was first
        // opened.
        if (previous == "Home0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Home0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_23() {
        this.Passages["Home0_LetterSister_Childhood"] = new TwinePassage(
            "Home0_LetterSister_Childhood",
            new string[] {
            "Notes",
            "LetterSister"},
            passageExecute_23);
    }
    
    /// <summary>
    /// The other reflection. Its text differs, but its choices and its Back-or-Notes ending match
    /// Home0_LetterSister_Divergent.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_23() {
        yield return new TwineText("I remembered our childhood adventures -- her bright blue eyes defiantly shut as we hurled ourselves down the Piedmont Park hills on our wagons. She had been willing to try anything if I did it first, though I could never tell if she'd actually enjoyed our more intrepid outings.");
        yield return new TwineText("");
        yield return new TwineText("I thought how different that was from her current life -- the housewife of a St. Louis accountant, caring for their three children. I wasn't sure if I wanted to read the letter, so I just stared at it for a while.");
        yield return new TwineText("");
        yield return new TwineLink(
            "Eventually, I opened the it...",
            "Eventually, I opened the it...",
            "Home0_LetterSister_OpenTheLetter",
            null,
            null);
        yield return new TwineLink(
            "I put the letter down...",
            "I put the letter down...",
            "Home0_LetterSister_PutLetterDown",
            null,
            null);
        yield return new TwineText("");
        if (previous == "Home0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Home0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_24() {
        this.Passages["Home0_NewspaperLinks"] = new TwinePassage(
            "Home0_NewspaperLinks",
            new string[] {
            "Utils"},
            passageExecute_24);
    }
    
    /// <summary>
    /// The article menu shared by the newspaper passages. After the three article links it adds the
    /// same Back-or-Notes ending as the item passages, so from any article the player can return to
    /// the search or to Notes.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_24() {
        yield return new TwineLink(
            "A story about feuding Bolshevicks...",
            "A story about feuding Bolshevicks...",
            "Home0_Newspapers_Princess",
            null,
            null);
        yield return new TwineLink(
            "A story about bootleggers being arrested...",
            "A story about bootleggers being arrested...",
            "Home0_Newspapers_Bootleggers",
            null,
            null);
        yield return new TwineLink(
            "A story about the death of C. S. Stable...",
            "A story about the death of C. S. Stable...",
            "Home0_Newspapers_Stable",
            null,
            null);
        yield return new TwineText("");
        // previous does not change while the player moves between articles, so the choice set when
        // the pile was first opened applies to every article read afterwards.
        if (previous == "Home0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Home0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_25() {
        this.Passages["Home0_LetterSister_PutLetterDown"] = new TwinePassage(
            "Home0_LetterSister_PutLetterDown",
            new string[] {
            "Notes",
            "LetterSister"},
            passageExecute_25);
    }
    
    /// <summary>
    /// The closing passage for putting the letter down. Apart from the Back-or-Notes ending it has
    /// no links, like Home0_LetterSister_OpenTheLetter.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_25() {
        yield return new TwineText("I put the letter down. I didn't need to learn more about St. Louis, and I liked remembering my sister in her youthful years, before housewife gossip became her entire life.");
        yield return new TwineText("");
        yield return new TwineText("Or, maybe I worried that life looked too attractive to me. I stood up, cracked my back, and breathed a deep sigh.");
        yield return new TwineText("");
        if (previous == "Home0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Home0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_26() {
        this.Passages["Home0_LetterSister_OpenTheLetter"] = new TwinePassage(
            "Home0_LetterSister_OpenTheLetter",
            new string[] {
            "Notes",
            "LetterSister"},
            passageExecute_26);
    }
    
    /// <summary>
    /// The closing passage for opening the letter, ending the same way as putting it down.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_26() {
        yield return new TwineText("Eventually, I opened it. The letter scolded me for not writing her back -- though, I couldn't even remember if I'd read her last letter -- before me the usual things: her eldest had recovered from a fever, Chuck's work was going swell, and why hadn't I visited already. I questioned that too. Maybe I didn't want to see my sister as just another housewife.");
        yield return new TwineText("");
        yield return new TwineText("Maybe I worried that life looked too attractive to me. I put the letter back in my pocket, cracked my back, and breathed a deep sigh.");
        yield return new TwineText("");
        if (previous == "Home0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Home0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_27() {
        this.Passages["Home0_Newspapers_Stable"] = new TwinePassage(
            "Home0_Newspapers_Stable",
            new string[] {
            "Notes",
            "Newspapers"},
            passageExecute_27);
    }
    
    /// <summary>
    /// The Stable article. Visiting it changes Home0_ReviewNotes' message and unlocks the Map link
    /// in Home0_Links, so it is the gate out of the home scenes.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_27() {
        yield return new TwineText("The article read: \"Casper Redstone Stable, local investor, businessman, and perennial philanthropist, died in his home on the night of Friday March 12th. According to the police report, his death was caused by ingesting excessive barbiturates -- a treatment for his insomnia. The report claims the overdose was accidental, but some sources suspect suicide, considering Stable's daughter's tragic death on the sunken Mackinac steamer, just six months ago. Without remaining relatives, Stable's last will and testiment donated the bulk of his funds to the Children's Hospital on California and Maple Streets\".");
        yield return new TwineText("");
        yield return new TwineDisplay(
            "Home0_NewspaperLinks");
    }
    
    void passageInit_28() {
        this.Passages["Home0_Newspapers_Bootleggers"] = new TwinePassage(
            "Home0_Newspapers_Bootleggers",
            new string[] {
            "Notes",
            "Newspapers"},
            passageExecute_28);
    }
    
    /// <summary>
    /// The bootlegger article. It names Jerry Feri, the name the mansion rulebooks later record and
    /// the butler scene in Mansion0_Butler_OkayOkay raises. No visited check here requires it to
    /// have been read.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_28() {
        yield return new TwineText("The article read: \"Ned Green, California Prohibition Administrator, has hailed a landmark victory against the evils of alcohol, as he formally announced the capture of half a dozen smugglers off the coast of Half Moon Bay. Though he claimed a hard line against bootleggers, The Woman's Christian Temperance Union issued a counter-statement, claiming that most liquor in California was still being largely ignored, and that this arrest was merely a stunt, rather than going after the big names like the notorious Jerry Feri\".");
        yield return new TwineText("");
        yield return new TwineDisplay(
            "Home0_NewspaperLinks");
    }
    
    void passageInit_29() {
        this.Passages["Home0_Newspapers_Princess"] = new TwinePassage(
            "Home0_Newspapers_Princess",
            new string[] {
            "Notes",
            "Newspapers"},
            passageExecute_29);
    }
    
    /// <summary>
    /// The third article. No passage here tests whether it was read.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_29() {
        yield return new TwineText("The artcile read: \"The Russian Bolsheviks continue to bicker after their founder's death nearly two years ago. A new splinter, called the United Opposition, has just formed between Leon Trotsky's Left Opposition and the recently defeated New Opposition -- suggesting the most recent Party Congress vote would do little to dissipate the intensifying heat. American politicians will surely point to Bolshevik party infighting as another warning against the evils of socialism\".");
        yield return new TwineText("");
        yield return new TwineDisplay(
            "Home0_NewspaperLinks");
    }
    
    void passageInit_30() {
        this.Passages["Home0_ReactionList"] = new TwinePassage(
            "Home0_ReactionList",
            new string[] {
            "ReactionList",
            "Mansion"},
            passageExecute_30);
    }
    
    /// <summary>
    /// The home evidence list, displayed by Contradict. It uses the same visited checks as
    /// Home0_SearchList, but each link targets a $Reaction_ variable, so where an item leads
    /// depends on what the current contradiction passage stored. Example: after ContradictGood,
    /// $Reaction_Newspapers holds Mansion0_Butler_ContradictNegative.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_30() {
        if ((bool)visited("Home0_PlayingCards")) {
            yield return new TwineText("\\");
            // The $ prefix makes the target the passage name held in Reaction_PlayingCards rather
            // than a fixed name. This is why each contradiction sets every Reaction_ field before
            // this list is shown.
            yield return new TwineLink(
                "Playing-cards",
                "Home",
                "$Reaction_PlayingCards",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Home0_EmptyWallet")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Empty wallet",
                "Home",
                "$Reaction_EmptyWallet",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Home0_PinkSheets")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Onion-skin paper",
                "Home",
                "$Reaction_PinkSheets",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Home0_OldPhotograph")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Old couple photo",
                "Home",
                "$Reaction_OldPhotograph",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Home0_LetterSister")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Letter from my sister",
                "Home",
                "$Reaction_LetterSister",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Home0_Handkerchief")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Purple handkerchief",
                "Home",
                "$Reaction_Handkerchief",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Home0_Newspapers")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Newspapers",
                "Home",
                "$Reaction_Newspapers",
                null,
                null);
        }
    }
    
    void passageInit_31() {
        this.Passages["Home0_ResetContradict"] = new TwinePassage(
            "Home0_ResetContradict",
            new string[] {
            "Utils"},
            passageExecute_31);
    }
    
    /// <summary>
    /// Copies NegativeReaction into each home evidence variable, so any home item the player offers
    /// gets the default reply unless a later assignment overrides it. Because the assignments run
    /// only as this iterator is enumerated, it must be displayed after NegativeReaction has been
    /// set.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_31() {
        yield return new TwineText("");
        this.Reaction_PlayingCards = this.NegativeReaction;
        yield return new TwineText("\\");
        this.Reaction_EmptyWallet = this.NegativeReaction;
        yield return new TwineText("\\");
        this.Reaction_PinkSheets = this.NegativeReaction;
        yield return new TwineText("\\");
        // Mansion0_ResetContradict also writes Reaction_DeskEnvelopes, and both write the same
        // NegativeReaction value, so running both resets leaves it the same.
        this.Reaction_DeskEnvelopes = this.NegativeReaction;
        yield return new TwineText("\\");
        this.Reaction_OldPhotograph = this.NegativeReaction;
        yield return new TwineText("\\");
        this.Reaction_LetterSister = this.NegativeReaction;
        yield return new TwineText("\\");
        this.Reaction_Handkerchief = this.NegativeReaction;
        yield return new TwineText("\\");
        this.Reaction_Newspapers = this.NegativeReaction;
    }
    
    void passageInit_32() {
        this.Passages["Start"] = new TwinePassage(
            "Start",
            new string[] {
            "Start"},
            passageExecute_32);
    }
    
    /// <summary>
    /// The entry passage, tagged Start. It sets the clock variables as it is enumerated and then
    /// links to Home0_Start.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_32() {
        yield return new TwineText("");
        yield return new TwineText("");
        // Starting values are Time 771, Day 71 and TimeToSpeakeasy 17. CalculateDateFromTime lets
        // Time run up to 1440 before it adds a day.
        this.Time = 771;
        this.Day = 71;
        this.TimeToSpeakeasy = 17;
        yield return new TwineText("");
        yield return new TwineLink(
            "That night...",
            "That night...",
            "Home0_Start",
            null,
            null);
    }
    
    void passageInit_33() {
        this.Passages["Map"] = new TwinePassage(
            "Map",
            new string[] {
            "Map"},
            passageExecute_33);
    }
    
    /// <summary>
    /// The travel menu. Mansion is its only destination. Back returns to $GoBackHere, the last
    /// place that showed a link bar.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_33() {
        yield return new TwineLink(
            "Mansion",
            "Mansion",
            "Mansion0_ConfirmLocation",
            null,
            null);
        // Both link bars set GoBackHere before they offer Map, so this Back link has a value
        // whenever the map is reached from either of them.
        yield return new TwineLink(
            "Back",
            "Back",
            "$GoBackHere",
            null,
            null);
    }
    
    void passageInit_34() {
        this.Passages["ConfirmLocation"] = new TwinePassage(
            "ConfirmLocation",
            new string[] {
            "ConfirmLocation"},
            passageExecute_34);
    }
    
    /// <summary>
    /// The shared confirmation screen. It displays the passage named by MapText, then the Map
    /// passage inline so another place can still be chosen, then Go Here to Walking. It relies on a
    /// destination passage such as Mansion0_ConfirmLocation having set MapText first.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_34() {
        // The cast yields the passage name stored in MapText; with the mansion selected, this
        // displays Mansion0_MapText.
        yield return new TwineDisplay(
            (string)MapText);
        yield return new TwineDisplay(
            "Map");
        yield return new TwineText("");
        yield return new TwineLink(
            "Go Here",
            "Go Here",
            "Walking",
            null,
            null);
    }
    
    void passageInit_35() {
        this.Passages["Walking"] = new TwinePassage(
            "Walking",
            new string[] {
            "Location",
            "Walking"},
            passageExecute_35);
    }
    
    /// <summary>
    /// The shared travel scene. It shows the passage named by WalkingText, then a link to the
    /// passage named in NextLocation. Example: after Mansion0_ConfirmLocation, it shows
    /// Mansion0_WalkingText0 and links to Mansion0_Start.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_35() {
        yield return new TwineDisplay(
            (string)WalkingText);
        yield return new TwineText("");
        yield return new TwineLink(
            "...",
            "...",
            "$NextLocation",
            null,
            null);
    }
    
    void passageInit_36() {
        this.Passages["CalculateDateFromTime"] = new TwinePassage(
            "CalculateDateFromTime",
            new string[] {
            "Macro"},
            passageExecute_36);
    }
    
    /// <summary>
    /// Rolls Time over into the next Day, removing at most one block of 1440 per run. Time 1500
    /// with Day 71 becomes 60 and 72. Time 3000 becomes 1560 and needs another run. Time of exactly
    /// 1440 is left as is, because the test is strictly greater.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_36() {
        yield return new TwineText("");
        yield return new TwineText("");
        if (this.Time > 1440) {
            this.Time -= 1440;
            this.Day += 1;
        }
    }
    
    void passageInit_37() {
        this.Passages["Mansion0_ConfirmLocation"] = new TwinePassage(
            "Mansion0_ConfirmLocation",
            new string[] {
            "ConfirmLocation"},
            passageExecute_37);
    }
    
    /// <summary>
    /// The mansion-specific confirm passage. It writes the three travel variables and then displays
    /// the shared ConfirmLocation, which reads them. The assignments come before the display in the
    /// iterator, so they are in place when ConfirmLocation reads MapText.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_37() {
        this.NextLocation = "Mansion0_Start";
        yield return new TwineText("\\");
        this.WalkingText = "Mansion0_WalkingText0";
        yield return new TwineText("\\");
        this.MapText = "Mansion0_MapText";
        yield return new TwineText("\\");
        yield return new TwineText("\\");
        yield return new TwineDisplay(
            "ConfirmLocation");
    }
    
    void passageInit_38() {
        this.Passages["StoryIncludes"] = new TwinePassage(
            "StoryIncludes",
            new string[] {
            },
            passageExecute_38);
    }
    
    /// <summary>
    /// Yields two .tws names as plain text and carries no tags.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_38() {
        yield return new TwineText("Home0.tws");
        yield return new TwineText("Mansion0.tws");
    }
    
    void passageInit_39() {
        this.Passages["Notes"] = new TwinePassage(
            "Notes",
            new string[] {
            "Notes"},
            passageExecute_39);
    }
    
    /// <summary>
    /// The Notes list shared by all locations. It stores its own passage() in previous, which makes
    /// every item opened from here take the Notes branch of its ending. It then shows each
    /// location's list only once that location's search passage has been visited.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_39() {
        this.previous = passage();
        yield return new TwineText("\\");
        if ((bool)visited("Home0_Search")) {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Home0_SearchList");
        }
        if ((bool)visited("Mansion0_Search")) {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Mansion0_SearchList");
        }
        yield return new TwineText("");
        // GoBack returns to the passage recorded by the last link bar, not to the item or search
        // the player may have come from.
        yield return new TwineLink(
            "GoBack",
            "GoBack",
            "$GoBackHere",
            null,
            null);
    }
    
    void passageInit_40() {
        this.Passages["ResetAllSpecificReactions"] = new TwinePassage(
            "ResetAllSpecificReactions",
            new string[] {
            "Utils"},
            passageExecute_40);
    }
    
    /// <summary>
    /// Resets every evidence variable in both locations by displaying the two reset passages in
    /// turn. A new location with its own evidence would need its reset passage added here.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_40() {
        yield return new TwineText("");
        yield return new TwineDisplay(
            "Home0_ResetContradict");
        yield return new TwineDisplay(
            "Mansion0_ResetContradict");
    }
    
    void passageInit_41() {
        this.Passages["Contradict"] = new TwinePassage(
            "Contradict",
            new string[] {
            "Utils"},
            passageExecute_41);
    }
    
    /// <summary>
    /// The evidence picker shown inside the contradiction passages. Each location's list appears
    /// only once that location's search has been visited. Example: if Home0_Search was visited and
    /// Mansion0_Search was not, only home items are offered.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_41() {
        if ((bool)visited("Home0_Search")) {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Home0_ReactionList");
        }
        if ((bool)visited("Mansion0_Search")) {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Mansion0_ReactionList");
        }
    }
    
    void passageInit_42() {
        this.Passages["Mansion0_GardenDescription"] = new TwinePassage(
            "Mansion0_GardenDescription",
            new string[] {
            "Location",
            "Mansion"},
            passageExecute_42);
    }
    
    /// <summary>
    /// The garden description. It links to knocking and offers the doors description only while
    /// that is unseen, mirroring Mansion0_DoorsDescription.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_42() {
        yield return new TwineText("I looked at the immaculate garden -- hedges trimmed into neat rectangles surrounded spherical bushes and trees. No statues were on the property, though many colourful flowers were tastefully bunched in gardens on the large front lawn.");
        yield return new TwineText("");
        yield return new TwineLink(
            "I knocked on the broad doors...",
            "I knocked on the broad doors...",
            "Mansion0_Skip",
            null,
            null);
        // Once the doors have been described, only the knock link remains here.
        if (!(bool)visited("Mansion0_DoorsDescription")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "I noted the broad doors...",
                "Description",
                "Mansion0_DoorsDescription",
                null,
                null);
        }
    }
    
    void passageInit_43() {
        this.Passages["Mansion0_Convinced"] = new TwinePassage(
            "Mansion0_Convinced",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_43);
    }
    
    /// <summary>
    /// Reached from ButlerTalk or ButlerDescription; it leads on to the list of suspects.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_43() {
        yield return new TwineText("He was convinced that Stable had been killed -- he wouldn't be so negligent to take extra pills. So who could have done it?");
        yield return new TwineText("");
        yield return new TwineLink(
            "...",
            "...",
            "Mansion0_Suspects",
            null,
            null);
    }
    
    void passageInit_44() {
        this.Passages["Mansion0_Suspects"] = new TwinePassage(
            "Mansion0_Suspects",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_44);
    }
    
    /// <summary>
    /// The suspect list. From here the player returns to the mansion hub or opens ButlerQuestions.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_44() {
        yield return new TwineText("Stable had had three visitors the day of his death: Paolo Lazio -- apparently a relative, though the butler wasn't sure of the relation; Reverend Reim -- a Catholic Priest who sometimes came to give guidance; and Missy Bijou -- a torch singer at a local speakeasy that had angrily demanded to see Stable, though the butler didn't know what about. Lazio and Reim had spent some time with Stable, but Bijou had been refused entrance at the front door, per Stable's instructions, so she had never entered the house.");
        yield return new TwineText("");
        yield return new TwineLink(
            "I thanked him and turned back to the mansion...",
            "I thanked him and turned back to the mansion...",
            "Mansion0_Description",
            null,
            null);
        yield return new TwineLink(
            "I wanted to ask him...",
            "I wanted to ask him...",
            "Mansion0_ButlerQuestions",
            null,
            null);
    }
    
    void passageInit_45() {
        this.Passages["Mansion0_Butler_Contradict_Nevermind"] = new TwinePassage(
            "Mansion0_Butler_Contradict_Nevermind",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_45);
    }
    
    /// <summary>
    /// The cancel target of both contradiction passages. Its only link goes to $NextPassage, which
    /// returns to the statement being contradicted.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_45() {
        yield return new TwineText("I thought better of contradicting that statement.");
        yield return new TwineText("");
        yield return new TwineLink(
            "...",
            "...",
            "$NextPassage",
            null,
            null);
    }
    
    void passageInit_46() {
        this.Passages["Mansion0_Butler_OkayOkay"] = new TwinePassage(
            "Mansion0_Butler_OkayOkay",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_46);
    }
    
    /// <summary>
    /// The successful contradiction. It is reached only through $Reaction_NumberedRulebooks, after
    /// ContradictGood has pointed that variable here. Visiting it also switches the Butler link in
    /// Mansion0_Links to ButlerNothing.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_46() {
        yield return new TwineText("\"This rulebook lists Jerry Feri, notorious bootlegger, as an associate. Were all of Stable's dealings really above board?\"");
        yield return new TwineText("");
        yield return new TwineText("The butler winced. I had seen this loyalty before, so I tried sympathize: \"I understand Stable's name means a lot, but I'm not the police or the press. If you talk turkey, I might just be able to find the killer\".");
        yield return new TwineText("");
        yield return new TwineLink(
            "...",
            "...",
            "Mansion0_Butler_OkayOkay2",
            null,
            null);
    }
    
    void passageInit_47() {
        this.Passages["Mansion0_Butler_OkayOkay2"] = new TwinePassage(
            "Mansion0_Butler_OkayOkay2",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_47);
    }
    
    /// <summary>
    /// Ends the successful contradiction at Mansion0_Description rather than at $NextPassage, so
    /// the butler's story is not resumed.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_47() {
        yield return new TwineText("\"Alright\", the butler sighed. \"I don't know exactly what the deals were, nor the participants, but I had overheard some shouting over the telephone about 'crates of the stuff'. You don't need to be a sleuth to know what that means\". The butler put his head in his hands, as if he'd sold out his late master.");
        yield return new TwineText("");
        yield return new TwineText("But I had what I needed: apparently, Stable at least had dabbled in bootlegging.");
        yield return new TwineText("");
        yield return new TwineLink(
            "...",
            "...",
            "Mansion0_Description",
            null,
            null);
    }
    
    void passageInit_48() {
        this.Passages["Mansion0_Start"] = new TwinePassage(
            "Mansion0_Start",
            new string[] {
            "Location",
            "Mansion"},
            passageExecute_48);
    }
    
    /// <summary>
    /// The arrival scene, which is the NextLocation stored for the mansion. It offers knocking plus
    /// the two optional descriptions, without visited checks.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_48() {
        yield return new TwineText("I walked up to the mansion, and...");
        yield return new TwineText("");
        yield return new TwineLink(
            "I knocked on the broad doors...",
            "I knocked on the broad doors...",
            "Mansion0_Skip",
            null,
            null);
        yield return new TwineLink(
            "I noted the broad doors...",
            "Description",
            "Mansion0_DoorsDescription",
            null,
            null);
        yield return new TwineLink(
            "I looked at the immaculate garden...",
            "Description",
            "Mansion0_GardenDescription",
            null,
            null);
    }
    
    void passageInit_49() {
        this.Passages["Mansion0_Skip"] = new TwinePassage(
            "Mansion0_Skip",
            new string[] {
            "Location",
            "Mansion"},
            passageExecute_49);
    }
    
    /// <summary>
    /// Every arrival choice leads here. From here Mansion0_WaitingButler steps on to
    /// Mansion0_Description.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_49() {
        yield return new TwineText("I knocked on the broad doors and was greeted by a stiff butler with a square jaw. I explained myself and my business. Most people are shocked when they first see a female investigator, but this butler was either too progressive or professional to indicate any surprise.");
        yield return new TwineText("");
        yield return new TwineLink(
            "...",
            "...",
            "Mansion0_WaitingButler",
            null,
            null);
    }
    
    void passageInit_50() {
        this.Passages["Mansion0_WaitingButler"] = new TwinePassage(
            "Mansion0_WaitingButler",
            new string[] {
            "Location",
            "Mansion"},
            passageExecute_50);
    }
    
    IEnumerable<TwineOutput> passageExecute_50() {
        yield return new TwineText("He gave a stoic nod and said he would wait in the drawing room when I was ready to interview him, though I had free reign of the house if I wanted to search it.");
        yield return new TwineText("");
        yield return new TwineLink(
            "...",
            "...",
            "Mansion0_Description",
            null,
            null);
    }
    
    void passageInit_51() {
        this.Passages["Mansion0_Description"] = new TwinePassage(
            "Mansion0_Description",
            new string[] {
            "Location",
            "Mansion"},
            passageExecute_51);
    }
    
    /// <summary>
    /// The mansion hub. Its whole content is Mansion0_Links, so its links depend on the butler
    /// visit state worked out there.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_51() {
        yield return new TwineDisplay(
            "Mansion0_Links");
    }
    
    void passageInit_52() {
        this.Passages["Mansion0_WalkingText0"] = new TwinePassage(
            "Mansion0_WalkingText0",
            new string[] {
            },
            passageExecute_52);
    }
    
    /// <summary>
    /// The travel text for the mansion, displayed by Walking through WalkingText. It has no tags
    /// and no links, so Walking supplies the onward link.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_52() {
        yield return new TwineText("I hailed a cab and gave the driver Stable's address. As the buildings washed past the window, I thought about Stable's daughter and her tragic death. Was having a daughter and losing her still better than not having any children at all?");
    }
    
    void passageInit_53() {
        this.Passages["Mansion0_ButlerDescription"] = new TwinePassage(
            "Mansion0_ButlerDescription",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_53);
    }
    
    /// <summary>
    /// The butler description, reached from ButlerTalk. It leads to Mansion0_Convinced, the same
    /// place as ButlerTalk's second link.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_53() {
        yield return new TwineText("He stood upright and was professional in all mannerisms.");
        yield return new TwineText("");
        yield return new TwineLink(
            "He was convinced...",
            "He was convinced...",
            "Mansion0_Convinced",
            null,
            null);
    }
    
    void passageInit_54() {
        this.Passages["Mansion0_DoorsDescription"] = new TwinePassage(
            "Mansion0_DoorsDescription",
            new string[] {
            "Location",
            "Mansion"},
            passageExecute_54);
    }
    
    /// <summary>
    /// The doors description, counterpart of the garden one. Both share the knock link, and each
    /// hides the other once it has been seen.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_54() {
        yield return new TwineText("I noted the broad doors, so tall and wide an entire circus caravan could fit into the house. They were each furnished with a large gold hoop knocker, though the small button to their right indicated they were just for the lavish display. Above the doors, a yellow and blue stained glass image of grapes completed the entrance.");
        yield return new TwineText("");
        yield return new TwineLink(
            "I knocked on the broad doors...",
            "I knocked on the broad doors...",
            "Mansion0_Skip",
            null,
            null);
        if (!(bool)visited("Mansion0_GardenDescription")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "I looked at the immaculate garden...",
                "Description",
                "Mansion0_GardenDescription",
                null,
                null);
        }
    }
    
    void passageInit_55() {
        this.Passages["Mansion0_Butler_ContradictReg"] = new TwinePassage(
            "Mansion0_Butler_ContradictReg",
            new string[] {
            "Contradict"},
            passageExecute_55);
    }
    
    /// <summary>
    /// The contradiction for statements with no matching evidence. It sets the default reply,
    /// resets every evidence variable to it, and then shows the picker, so every item offered leads
    /// to Mansion0_Butler_ContradictNegative.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_55() {
        this.NegativeReaction = "Mansion0_Butler_ContradictNegative";
        yield return new TwineText("\\");
        // The reset must follow the NegativeReaction assignment, because the reset passages copy
        // its current value into every Reaction_ field.
        yield return new TwineDisplay(
            "ResetAllSpecificReactions");
        yield return new TwineText("\\");
        yield return new TwineDisplay(
            "Contradict");
        // The cancel link. It is labelled GoBack here and Never Mind in ContradictGood; both go to
        // the Nevermind passage and from there to $NextPassage.
        yield return new TwineLink(
            "GoBack",
            "GoBack",
            "Mansion0_Butler_Contradict_Nevermind",
            null,
            null);
    }
    
    void passageInit_56() {
        this.Passages["Mansion0_Butler_ContradictGood"] = new TwinePassage(
            "Mansion0_Butler_ContradictGood",
            new string[] {
            "Contradict"},
            passageExecute_56);
    }
    
    /// <summary>
    /// The contradiction for the clean-dealings statement, the only one where evidence can succeed.
    /// It takes the same steps as ContradictReg, plus one override between the reset and the
    /// picker.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_56() {
        this.NegativeReaction = "Mansion0_Butler_ContradictNegative";
        yield return new TwineText("\\");
        yield return new TwineDisplay(
            "ResetAllSpecificReactions");
        yield return new TwineText("\\");
        // This must come after the reset; placed before it, the reset would overwrite it with
        // NegativeReaction. As a result, choosing Large rulebooks goes to Mansion0_Butler_OkayOkay
        // and any other item goes to the negative reply.
        this.Reaction_NumberedRulebooks = "Mansion0_Butler_OkayOkay";
        yield return new TwineText("\\");
        yield return new TwineDisplay(
            "Contradict");
        yield return new TwineLink(
            "Never Mind",
            "Never Mind",
            "Mansion0_Butler_Contradict_Nevermind",
            null,
            null);
    }
    
    void passageInit_57() {
        this.Passages["Mansion0_ButlerTalk"] = new TwinePassage(
            "Mansion0_ButlerTalk",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_57);
    }
    
    /// <summary>
    /// The first butler conversation, linked from Mansion0_Links until it has been visited. After
    /// that, the link bar sends the Butler link to ButlerQuestions.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_57() {
        this.Global_Conversing = "Butler";
        yield return new TwineText("\\");
        yield return new TwineText("I talked to the butler.");
        yield return new TwineText("");
        yield return new TwineLink(
            "He stood upright...",
            "Description",
            "Mansion0_ButlerDescription",
            null,
            null);
        yield return new TwineLink(
            "He was convinced...",
            "He was convinced...",
            "Mansion0_Convinced",
            null,
            null);
    }
    
    void passageInit_58() {
        this.Passages["Mansion0_Butler_ContradictNegative"] = new TwinePassage(
            "Mansion0_Butler_ContradictNegative",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_58);
    }
    
    /// <summary>
    /// The default reply for evidence that does not fit. It returns through $NextPassage to the
    /// statement being contradicted, so the player can try again.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_58() {
        yield return new TwineText("\"I don't see how this is relvant to what I just said\".");
        yield return new TwineText("");
        yield return new TwineText("He was right. Luckily, this butler was agreeable, so I could probably continue to hand him unlikely evidence and he wouldn't get too upset with me.");
        yield return new TwineText("");
        yield return new TwineLink(
            "...",
            "...",
            "$NextPassage",
            null,
            null);
    }
    
    void passageInit_59() {
        this.Passages["Mansion0_MapText"] = new TwinePassage(
            "Mansion0_MapText",
            new string[] {
            },
            passageExecute_59);
    }
    
    /// <summary>
    /// The map blurb for the mansion, displayed by ConfirmLocation through MapText.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_59() {
        yield return new TwineText("Stable's mansion was also on Sutter Street, though located on a considerably wealthier corner than my own apartment. An immaculately white palace, it was memorable to any passers by.");
    }
    
    void passageInit_60() {
        this.Passages["Mansion0_ButlerQuestions"] = new TwinePassage(
            "Mansion0_ButlerQuestions",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_60);
    }
    
    /// <summary>
    /// The follow-up butler menu after the first talk. It leads into the story that the Push and
    /// Contradict options are built on, or back to the hub.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_60() {
        this.Global_Conversing = "Butler";
        yield return new TwineText("\\");
        yield return new TwineText("I wanted to ask him something...");
        yield return new TwineText("");
        yield return new TwineLink(
            "\"Why do you think it's murder...",
            "\"Why do you think it's murder...",
            "Mansion0_ButlerMurder",
            null,
            null);
        yield return new TwineLink(
            "but, I thanked him and turned back to the mansion...",
            "but, I thanked him and turned back to the mansion...",
            "Mansion0_Description",
            null,
            null);
    }
    
    void passageInit_61() {
        this.Passages["Mansion0_Links"] = new TwinePassage(
            "Mansion0_Links",
            new string[] {
            "Utils"},
            passageExecute_61);
    }
    
    /// <summary>
    /// The mansion link bar. It stores GoBackHere, picks the Butler link's target from visit
    /// history, and then adds Search, Map and Notes every time.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_61() {
        this.GoBackHere = passage();
        yield return new TwineText("\\");
        // The Butler link has three stages. If the player has never talked to the butler, it goes
        // to ButlerTalk. If they have talked but not reached Mansion0_Butler_OkayOkay, it goes to
        // ButlerQuestions. After that, it goes to ButlerNothing.
        if (!(bool)visited("Mansion0_ButlerTalk")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Butler",
                "Butler",
                "Mansion0_ButlerTalk",
                null,
                null);
        } else if (!(bool)visited("Mansion0_Butler_OkayOkay")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Butler",
                "Butler",
                "Mansion0_ButlerQuestions",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Butler",
                "Butler",
                "Mansion0_ButlerNothing",
                null,
                null);
        }
        yield return new TwineText("\\");
        yield return new TwineLink(
            "Search",
            "Search",
            "Mansion0_Search",
            null,
            null);
        // Unlike the home bar, Map and Notes here carry no visited checks. Notes still shows only
        // the lists of locations that have been searched.
        yield return new TwineLink(
            "Map",
            "Map",
            "Map",
            null,
            null);
        yield return new TwineLink(
            "Notes",
            "Notes",
            "Notes",
            null,
            null);
    }
    
    void passageInit_62() {
        this.Passages["Mansion0_ButlerMurder"] = new TwinePassage(
            "Mansion0_ButlerMurder",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_62);
    }
    
    /// <summary>
    /// The first statement of the butler's story. It stores passage() in NextPassage as the return
    /// point for a contradiction. It offers Contradict and Push only once Mansion0_ButlerMurder4
    /// has been visited, that is, on a second telling.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_62() {
        this.NextPassage = passage();
        yield return new TwineText("\"Why do you think it's murder?\".");
        yield return new TwineText("");
        yield return new TwineText("\"Stable just isn't -- wasn't -- the type to accidentally do anything\", came the response. \"Everything in his life was meticulously planned!\"");
        yield return new TwineText("");
        if ((bool)visited("Mansion0_ButlerMurder4")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Contradict",
                "Contradict",
                "Mansion0_Butler_ContradictReg",
                null,
                null);
            yield return new TwineLink(
                "Push",
                "Push",
                "Mansion0_ButlerMurderPress",
                null,
                null);
        }
        // Each statement's "..." link moves to the next statement. Each Push passage rejoins the
        // chain at the statement after the one it pushed.
        yield return new TwineLink(
            "...",
            "...",
            "Mansion0_ButlerMurder1",
            null,
            null);
    }
    
    void passageInit_63() {
        this.Passages["Mansion0_ButlerMurder1"] = new TwinePassage(
            "Mansion0_ButlerMurder1",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_63);
    }
    
    /// <summary>
    /// The second statement. Push goes to Mansion0_ButlerMurderPress1 and Contradict goes to
    /// ContradictReg, where every item gets the negative reply.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_63() {
        this.NextPassage = passage();
        yield return new TwineText("\\");
        yield return new TwineText("\"Oh, he was so charitable\", the butler continued, finally dropping the professional mask and showing some emotion. \"Always giving to the city and to others.");
        yield return new TwineText("");
        if ((bool)visited("Mansion0_ButlerMurder4")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Contradict",
                "Contradict",
                "Mansion0_Butler_ContradictReg",
                null,
                null);
            yield return new TwineLink(
                "Push",
                "Push",
                "Mansion0_ButlerMurderPress1",
                null,
                null);
        }
        yield return new TwineText("\\");
        yield return new TwineLink(
            "...",
            "...",
            "Mansion0_ButlerMurder2",
            null,
            null);
    }
    
    void passageInit_64() {
        this.Passages["Mansion0_ButlerMurder2"] = new TwinePassage(
            "Mansion0_ButlerMurder2",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_64);
    }
    
    /// <summary>
    /// The third statement, and the only one whose Contradict link goes to
    /// Mansion0_Butler_ContradictGood, where the rulebooks evidence succeeds.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_64() {
        this.NextPassage = passage();
        yield return new TwineText("\\");
        yield return new TwineText("\"He always chose his investments and clients for how noble they were. He never did any under the table dealings.");
        yield return new TwineText("");
        // The same ButlerMurder4 gate as the other statements, so even the winning contradiction
        // needs a second telling.
        if ((bool)visited("Mansion0_ButlerMurder4")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Contradict",
                "Contradict",
                "Mansion0_Butler_ContradictGood",
                null,
                null);
            yield return new TwineLink(
                "Push",
                "Push",
                "Mansion0_ButlerMurderPress2",
                null,
                null);
        }
        yield return new TwineText("\\");
        yield return new TwineLink(
            "...",
            "...",
            "Mansion0_ButlerMurder3",
            null,
            null);
    }
    
    void passageInit_65() {
        this.Passages["Mansion0_ButlerMurder3"] = new TwinePassage(
            "Mansion0_ButlerMurder3",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_65);
    }
    
    /// <summary>
    /// The fourth statement. Its "..." link leads to Mansion0_ButlerMurder4, and visiting that
    /// unlocks the options on every statement.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_65() {
        this.NextPassage = passage();
        yield return new TwineText("\\");
        yield return new TwineText("He was truly a saint. Why did this have to happen to him?!\"");
        yield return new TwineText("");
        if ((bool)visited("Mansion0_ButlerMurder4")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Contradict",
                "Contradict",
                "Mansion0_Butler_ContradictReg",
                null,
                null);
            yield return new TwineLink(
                "Push",
                "Push",
                "Mansion0_ButlerMurderPress3",
                null,
                null);
        }
        yield return new TwineText("\\");
        yield return new TwineLink(
            "...",
            "...",
            "Mansion0_ButlerMurder4",
            null,
            null);
    }
    
    void passageInit_66() {
        this.Passages["Mansion0_ButlerMurder4"] = new TwinePassage(
            "Mansion0_ButlerMurder4",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_66);
    }
    
    /// <summary>
    /// The end of the story. Visiting it turns on the Push and Contradict links in the statement
    /// and Push passages, and it offers to hear the story again.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_66() {
        yield return new TwineText("That was all I could get out of the butler between sobs. But there was an odd smell to it. Something didn't stack up. ");
        yield return new TwineText("");
        yield return new TwineText("If I asked him about the story again, maybe I could Push him on certain issues, which would give me hints of what might be fiction. ");
        yield return new TwineText("");
        yield return new TwineText("Of cource a piece of evidence to Contradict him would be necessary to give him the grill.");
        // The search hint shows only while Mansion0_Search has not been visited, because a
        // contradiction needs evidence found in a search.
        if (!(bool)visited("Mansion0_Search")) {
            yield return new TwineText("\\");
            yield return new TwineText("");
            yield return new TwineText("I should probably Search the mansion for any evidence before returning to him.");
        }
        yield return new TwineText("");
        // Leads to Mansion0_ButlerAskedHimAgain, which replays the first statement with the
        // options now enabled.
        yield return new TwineLink(
            "I asked him again...",
            "I asked him again...",
            "Mansion0_ButlerAskedHimAgain",
            null,
            null);
        yield return new TwineLink(
            "I thanked him and turned back to the mansion",
            "I thanked him and turned back to the mansion",
            "Mansion0_Description",
            null,
            null);
    }
    
    void passageInit_67() {
        this.Passages["Mansion0_Search"] = new TwinePassage(
            "Mansion0_Search",
            new string[] {
            "Search",
            "Mansion"},
            passageExecute_67);
    }
    
    /// <summary>
    /// The mansion search list. It stores a literal name in previous that matches the string the
    /// mansion item passages compare against, so they offer Back to this list.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_67() {
        this.previous = "Mansion0_Search";
        yield return new TwineText("\\");
        // Shows the introduction only on the visit where visited returns 1, as Home0_Search does.
        if (visited("Mansion0_Search") == 1) {
            yield return new TwineText("\\");
            yield return new TwineText("Searching the mansion, I found the usual things you'd expect an older wealthy man would own.");
        }
        yield return new TwineText("");
        yield return new TwineLink(
            "Paintings of horses",
            "Mansion",
            "Mansion0_HorsePaintings",
            null,
            null);
        yield return new TwineLink(
            "Stable daughter photos",
            "Mansion",
            "Mansion0_DaughterPhotos",
            null,
            null);
        yield return new TwineLink(
            "Large rulebooks",
            "Mansion",
            "Mansion0_NumberedRulebooks",
            null,
            null);
        yield return new TwineLink(
            "A desk with letters",
            "Mansion",
            "Mansion0_DeskEnvelopes",
            null,
            null);
        yield return new TwineLink(
            "Chairs and couches",
            "Mansion",
            "Mansion0_ChairsAndCouches",
            null,
            null);
        yield return new TwineLink(
            "Many doors",
            "Mansion",
            "Mansion0_DoorsToRooms",
            null,
            null);
        yield return new TwineLink(
            "A Bible",
            "Mansion",
            "Mansion0_BaptistBible",
            null,
            null);
        yield return new TwineLink(
            "Kitchen knives",
            "Mansion",
            "Mansion0_KitchenKnives",
            null,
            null);
        yield return new TwineLink(
            "War pistols",
            "Mansion",
            "Mansion0_WarPistols",
            null,
            null);
        yield return new TwineText("");
        // Back goes to the mansion hub, not to a summary passage as it does at home.
        yield return new TwineLink(
            "Back",
            "Back",
            "Mansion0_Description",
            null,
            null);
    }
    
    void passageInit_68() {
        this.Passages["Mansion0_ResetContradict"] = new TwinePassage(
            "Mansion0_ResetContradict",
            new string[] {
            "Utils"},
            passageExecute_68);
    }
    
    /// <summary>
    /// Copies NegativeReaction into every mansion evidence variable, as Home0_ResetContradict does
    /// for home items.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_68() {
        yield return new TwineText("");
        this.Reaction_HorsePaintings = this.NegativeReaction;
        yield return new TwineText("\\");
        this.Reaction_DaughterPhotos = this.NegativeReaction;
        yield return new TwineText("\\");
        // Includes Reaction_NumberedRulebooks, which is why ContradictGood's override must follow
        // this reset.
        this.Reaction_NumberedRulebooks = this.NegativeReaction;
        yield return new TwineText("\\");
        this.Reaction_DeskEnvelopes = this.NegativeReaction;
        yield return new TwineText("\\");
        this.Reaction_ChairsAndCouches = this.NegativeReaction;
        yield return new TwineText("\\");
        this.Reaction_DoorsToRooms = this.NegativeReaction;
        yield return new TwineText("\\");
        this.Reaction_BaptistBible = this.NegativeReaction;
        yield return new TwineText("\\");
        this.Reaction_KitchenKnives = this.NegativeReaction;
        yield return new TwineText("\\");
        this.Reaction_WarPistols = this.NegativeReaction;
    }
    
    void passageInit_69() {
        this.Passages["Mansion0_ButlerNothing"] = new TwinePassage(
            "Mansion0_ButlerNothing",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_69);
    }
    
    /// <summary>
    /// The Butler link's target once the rulebook contradiction has succeeded. It leads only back
    /// to the hub.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_69() {
        this.Global_Conversing = "Butler";
        yield return new TwineText("\\");
        yield return new TwineText("The butler grumbled something about coffee, but I was already heavily dosed.");
        yield return new TwineText("");
        yield return new TwineLink(
            "I thanked him and turned back to the mansion...",
            "I thanked him and turned back to the mansion...",
            "Mansion0_Description",
            null,
            null);
    }
    
    void passageInit_70() {
        this.Passages["Mansion0_ButlerMurderPress2"] = new TwinePassage(
            "Mansion0_ButlerMurderPress2",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_70);
    }
    
    /// <summary>
    /// The Push on the clean-dealings statement. Like that statement, its Contradict link goes to
    /// ContradictGood. It leaves NextPassage unchanged, so a failed contradiction returns to the
    /// point stored by Mansion0_ButlerMurder2.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_70() {
        yield return new TwineText("\"Were all of his clients really angels?\", I questioned.");
        yield return new TwineText("");
        yield return new TwineText("At this the butler stumbled. \"Well, angels is a big word... but, well, none of them were criminals if that's what you're saying!\"");
        yield return new TwineText("");
        yield return new TwineText("Still, he didn't seem convinced. Maybe I could get more out of him by contradicting his statement.");
        yield return new TwineText("");
        if ((bool)visited("Mansion0_ButlerMurder4")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Contradict",
                "Contradict",
                "Mansion0_Butler_ContradictGood",
                null,
                null);
        }
        yield return new TwineText("\\");
        // Continues at the fourth statement, skipping the one just pushed.
        yield return new TwineLink(
            "...",
            "...",
            "Mansion0_ButlerMurder3",
            null,
            null);
    }
    
    void passageInit_71() {
        this.Passages["Mansion0_ButlerMurderPress3"] = new TwinePassage(
            "Mansion0_ButlerMurderPress3",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_71);
    }
    
    /// <summary>
    /// The Push on the saint statement. It continues to Mansion0_ButlerMurder4, the end of the
    /// story.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_71() {
        yield return new TwineText("\"A saint?\"");
        yield return new TwineText("");
        yield return new TwineText("\"Absolutely!\"");
        yield return new TwineText("");
        yield return new TwineText("He seemed adament.");
        yield return new TwineText("");
        if ((bool)visited("Mansion0_ButlerMurder4")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Contradict",
                "Contradict",
                "Mansion0_Butler_ContradictReg",
                null,
                null);
        }
        yield return new TwineText("\\");
        yield return new TwineLink(
            "...",
            "...",
            "Mansion0_ButlerMurder4",
            null,
            null);
    }
    
    void passageInit_72() {
        this.Passages["Mansion0_ButlerMurderPress"] = new TwinePassage(
            "Mansion0_ButlerMurderPress",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_72);
    }
    
    /// <summary>
    /// The Push on the planning statement. It continues to Mansion0_ButlerMurder1, the statement
    /// after the one pushed.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_72() {
        yield return new TwineText("'He planned everything?\", I pressed.");
        yield return new TwineText("");
        yield return new TwineText("\"Oh yes, absolutely everything in his life was meticulously planned!\"");
        yield return new TwineText("");
        yield return new TwineText("The butler seemed pretty convinced by this point.");
        yield return new TwineText("");
        if ((bool)visited("Mansion0_ButlerMurder4")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Contradict",
                "Contradict",
                "Mansion0_Butler_ContradictReg",
                null,
                null);
        }
        yield return new TwineText("\\");
        yield return new TwineLink(
            "...",
            "...",
            "Mansion0_ButlerMurder1",
            null,
            null);
    }
    
    void passageInit_73() {
        this.Passages["Mansion0_ButlerMurderPress1"] = new TwinePassage(
            "Mansion0_ButlerMurderPress1",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_73);
    }
    
    /// <summary>
    /// The Push on the charity statement. It continues to Mansion0_ButlerMurder2, the statement
    /// where the winning contradiction is offered.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_73() {
        yield return new TwineText("\"Did he really give that much of his wealth?\", I interrupted.");
        yield return new TwineText("");
        yield return new TwineText("\"Oh yes he did!\", the butler assured me. \"The cook and I were given peanuts, the rest of his fortune went to the city\".");
        yield return new TwineText("");
        yield return new TwineText("His assurances were convincing.");
        yield return new TwineText("");
        if ((bool)visited("Mansion0_ButlerMurder4")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Contradict",
                "Contradict",
                "Mansion0_Butler_ContradictReg",
                null,
                null);
        }
        yield return new TwineText("\\");
        yield return new TwineLink(
            "...",
            "...",
            "Mansion0_ButlerMurder2",
            null,
            null);
    }
    
    void passageInit_74() {
        this.Passages["Mansion0_ButlerAskedHimAgain"] = new TwinePassage(
            "Mansion0_ButlerAskedHimAgain",
            new string[] {
            "Conversation",
            "Butler"},
            passageExecute_74);
    }
    
    /// <summary>
    /// The second telling. It shows this line and then the first statement inline, whose visited
    /// check now passes because ButlerMurder4 has been reached.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_74() {
        yield return new TwineText("I asked him again: ");
        yield return new TwineDisplay(
            "Mansion0_ButlerMurder");
    }
    
    void passageInit_75() {
        this.Passages["Mansion0_ReactionList"] = new TwinePassage(
            "Mansion0_ReactionList",
            new string[] {
            "ReactionList",
            "Mansion"},
            passageExecute_75);
    }
    
    /// <summary>
    /// The mansion evidence list for a contradiction. It shows a link for each visited mansion
    /// item, and each link targets its own $Reaction_ variable.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_75() {
        if ((bool)visited("Mansion0_HorsePaintings")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Paintings of horses",
                "Mansion",
                "$Reaction_HorsePaintings",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_DaughterPhotos")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Stable daughter photos",
                "Mansion",
                "$Reaction_DaughterPhotos",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_NumberedRulebooks")) {
            yield return new TwineText("\\");
            // The variable that ContradictGood points at Mansion0_Butler_OkayOkay. When reached
            // from ContradictReg, it leads to the negative reply like every other item.
            yield return new TwineLink(
                "Large rulebooks",
                "Mansion",
                "$Reaction_NumberedRulebooks",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_DeskEnvelopes")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "A desk with letters",
                "Mansion",
                "$Reaction_DeskEnvelopes",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_ChairsAndCouches")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Chairs and couches",
                "Mansion",
                "$Reaction_ChairsAndCouches",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_DoorsToRooms")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Many doors",
                "Mansion",
                "$Reaction_DoorsToRooms",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_BaptistBible")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "A Bible",
                "Mansion",
                "$Reaction_BaptistBible",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_KitchenKnives")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Kitchen knives",
                "Mansion",
                "$Reaction_KitchenKnives",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_WarPistols")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "War pistols",
                "Mansion",
                "$Reaction_WarPistols",
                null,
                null);
        }
    }
    
    void passageInit_76() {
        this.Passages["Mansion0_SearchList"] = new TwinePassage(
            "Mansion0_SearchList",
            new string[] {
            "SearchList",
            "Mansion"},
            passageExecute_76);
    }
    
    /// <summary>
    /// The mansion half of the Notes list, with one link per mansion item, each shown only once
    /// that item has been visited.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_76() {
        if ((bool)visited("Mansion0_HorsePaintings")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Paintings of horses",
                "Mansion",
                "Mansion0_HorsePaintings",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_DaughterPhotos")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Stable daughter photos",
                "Mansion",
                "Mansion0_DaughterPhotos",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_NumberedRulebooks")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Large rulebooks",
                "Mansion",
                "Mansion0_NumberedRulebooks",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_DeskEnvelopes")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "A desk with letters",
                "Mansion",
                "Mansion0_DeskEnvelopes",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_ChairsAndCouches")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Chairs and couches",
                "Mansion",
                "Mansion0_ChairsAndCouches",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_DoorsToRooms")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Many doors",
                "Mansion",
                "Mansion0_DoorsToRooms",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_BaptistBible")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "A Bible",
                "Mansion",
                "Mansion0_BaptistBible",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_KitchenKnives")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Kitchen knives",
                "Mansion",
                "Mansion0_KitchenKnives",
                null,
                null);
        }
        yield return new TwineText("\\");
        if ((bool)visited("Mansion0_WarPistols")) {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "War pistols",
                "Mansion",
                "Mansion0_WarPistols",
                null,
                null);
        }
        // A trailing separator output, after the last item check.
        yield return new TwineText("\\");
    }
    
    void passageInit_77() {
        this.Passages["Mansion0_NumberedRulebooks"] = new TwinePassage(
            "Mansion0_NumberedRulebooks",
            new string[] {
            "Notes",
            "NumberedRulebooks"},
            passageExecute_77);
    }
    
    /// <summary>
    /// The rulebooks item. It names Jerry Feri, who also appears in the bootlegger article. Having
    /// visited it is what lets the rulebooks appear in the contradiction picker.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_77() {
        yield return new TwineText("Some big names were in these rulebooks, including the mayor and other political elites. I noted the name \"Jerry Feri\". I forgot where I had run across that name earlier -- perhaps in a newspaper article?");
        yield return new TwineText("");
        // Mansion items compare previous with "Mansion0_Search", the literal stored by
        // Mansion0_Search.
        if (previous == "Mansion0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Mansion0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_78() {
        this.Passages["Mansion0_HorsePaintings"] = new TwinePassage(
            "Mansion0_HorsePaintings",
            new string[] {
            "Notes",
            "HorsePaintings"},
            passageExecute_78);
    }
    
    /// <summary>
    /// The horse paintings item, with the same Back-or-Notes ending as the other mansion items.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_78() {
        yield return new TwineText("Paintings of horses, tropics, and tropical horses. Apparently this guy was a Hawaiian equestrian in another life.");
        yield return new TwineText("");
        if (previous == "Mansion0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Mansion0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_79() {
        this.Passages["Mansion0_DaughterPhotos"] = new TwinePassage(
            "Mansion0_DaughterPhotos",
            new string[] {
            "Notes",
            "DaughterPhotos"},
            passageExecute_79);
    }
    
    /// <summary>
    /// The daughter photos item, with the same Back-or-Notes ending.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_79() {
        yield return new TwineText("Photos of his daughter throughout her life hung throughout the house. Apparently she had been full grown at the time of her accident, as the most recent photographs placed her around twenty years old. Notably, no pictures of her mother around.");
        yield return new TwineText("");
        if (previous == "Mansion0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Mansion0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_80() {
        this.Passages["Mansion0_ChairsAndCouches"] = new TwinePassage(
            "Mansion0_ChairsAndCouches",
            new string[] {
            "Notes",
            "ChairsAndCouches"},
            passageExecute_80);
    }
    
    /// <summary>
    /// The chairs and couches item, with the same Back-or-Notes ending.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_80() {
        yield return new TwineText("An inordinate amount of chairs and couches were scattered throughout the rooms. I guess Stable liked having his meetings anywhere in the place. And anyone who had visited with any frequency probably knew many of the rooms.");
        yield return new TwineText("");
        if (previous == "Mansion0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Mansion0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_81() {
        this.Passages["Mansion0_DoorsToRooms"] = new TwinePassage(
            "Mansion0_DoorsToRooms",
            new string[] {
            "Notes",
            "DoorsToRooms"},
            passageExecute_81);
    }
    
    /// <summary>
    /// The doors item, with the same Back-or-Notes ending.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_81() {
        yield return new TwineText("Oh man, so many doors! Why does this guy have so many rooms?! Any prints on them would have long rubbed away, but maybe the police report shows more.");
        yield return new TwineText("");
        if (previous == "Mansion0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Mansion0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_82() {
        this.Passages["Mansion0_KitchenKnives"] = new TwinePassage(
            "Mansion0_KitchenKnives",
            new string[] {
            "Notes",
            "KitchenKnives"},
            passageExecute_82);
    }
    
    /// <summary>
    /// The kitchen knives item, with the same Back-or-Notes ending.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_82() {
        yield return new TwineText("Some knives in the kitchen would be great weapons. But apparently they weren't used if there indeed had been a murder.");
        yield return new TwineText("");
        if (previous == "Mansion0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Mansion0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_83() {
        this.Passages["Mansion0_BaptistBible"] = new TwinePassage(
            "Mansion0_BaptistBible",
            new string[] {
            "Notes",
            "BaptistBible"},
            passageExecute_83);
    }
    
    /// <summary>
    /// The Bible item, with the same Back-or-Notes ending.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_83() {
        yield return new TwineText("There was a Holy Bible with the seal of the San Francisco Baptist Church on the spine.");
        yield return new TwineText("");
        if (previous == "Mansion0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Mansion0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_84() {
        this.Passages["Mansion0_DeskEnvelopes"] = new TwinePassage(
            "Mansion0_DeskEnvelopes",
            new string[] {
            "Notes",
            "DeskEnvelopes"},
            passageExecute_84);
    }
    
    /// <summary>
    /// The desk envelopes item. Its Reaction_DeskEnvelopes variable is reset by both the home and
    /// the mansion reset passages.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_84() {
        yield return new TwineText("There were scattered envelopes all around the desk. I peaked into a couple of the opened ones, but nothing worth mentioning in them.");
        yield return new TwineText("");
        if (previous == "Mansion0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Mansion0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
    
    void passageInit_85() {
        this.Passages["Mansion0_WarPistols"] = new TwinePassage(
            "Mansion0_WarPistols",
            new string[] {
            "Notes",
            "WarPistols"},
            passageExecute_85);
    }
    
    /// <summary>
    /// The last mansion item, the pistols, with the same Back-or-Notes ending as the rest.
    /// </summary>
    IEnumerable<TwineOutput> passageExecute_85() {
        yield return new TwineText("A number of old pistols hung from the walls. They were all ancient and could not have been used in any recent wars, nor in any more domestic scuffles.");
        yield return new TwineText("");
        if (previous == "Mansion0_Search") {
            yield return new TwineText("\\");
            yield return new TwineLink(
                "Back",
                "Back",
                "Mansion0_Search",
                null,
                null);
        } else {
            yield return new TwineText("\\");
            yield return new TwineDisplay(
                "Notes");
        }
    }
}
