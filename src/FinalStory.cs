/*
 * Plays a Twine detective story through the UnityTwine runtime. Awake runs Init, then each
 * passageInit method registers one named passage, with its tags and its iterator, in the inherited
 * Passages table. Each iterator yields text, links to passages by name and displays of other
 * passages, and sets TwineVar fields between yields, so a write happens only once the iterator has
 * been advanced that far. The fields are shared story state, also reachable by name through the
 * indexer, and branches read them together with visited() counts and previous(). Travel goes
 * through a ConfirmLocation passage that fills NextLocation, WalkingText and MapText, then the
 * shared ConfirmLocation screen, then Walking.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using UnityTwine;

/// <summary>
/// Every field is a TwineVar, and passages assign bools, numbers and strings to them alike. Passage
/// code uses the fields directly, while the indexer serves access by name, so both must agree on
/// which variables exist.
/// </summary>
public class FinalStory : TwineStory
{
	/// <summary>
	/// Set true on the first visit to AfterStableDeath_Search. The Notes passage shows the
	/// apartment item list only while this is true, so the items can be presented only after that
	/// first search.
	/// </summary>
	public TwineVar AfterStableDeath_SearchComplete;
	/// <summary>
	/// True when the story told to the two men at the Sentinal Building is the detective one, false
	/// when it is the cousin one. ColumbusTower0_YupCousin and ColumbusTower0_ChangedStory set it,
	/// and ColumbusTower0_Joked picks both its joke and its punchline from it.
	/// </summary>
	public TwineVar ColumbusTower_PrivateEyeBool;
	/// <summary>
	/// Label written when a conversation passage starts, for example "Frankie", "Malone", "The Two
	/// Men", "Tommy?" or "???". Speakeasy0_EnvelopeOpen, Tommasso0_Outside and
	/// Tommasso0_OutsideFail set it back to an empty string.
	/// </summary>
	public TwineVar Global_Conversing;
	/// <summary>
	/// Set true by Start; while it is true, the Map passage adds a Speakeasy link.
	/// </summary>
	public TwineVar CanTravelSpeakeasy;
	/// <summary>
	/// Count of item picks that upset Frankie. Start resets it to 0, and each run of
	/// Speakeasy0_Frankie_NegativeReaction adds one, so the third such pick reaches 3 and ends
	/// play.
	/// </summary>
	public TwineVar FrankieUpset;
	/// <summary>
	/// Set true by Start and set true again whenever Speakeasy0_ConfirmLocation runs.
	/// </summary>
	public TwineVar SpeakeasyFound;
	/// <summary>
	/// Set false by Start and true when ColumbusTower0_ConfirmLocation runs; the Tommasso0 confirm
	/// passages leave it unchanged.
	/// </summary>
	public TwineVar ColumbusTowerFound;
	/// <summary>
	/// Clock value that Start sets to 771. CalculateDateFromTime subtracts 1440 from it and moves
	/// Day on by one when it has passed 1440.
	/// </summary>
	public TwineVar Time;
	/// <summary>
	/// Day counter that Start sets to 71 and that CalculateDateFromTime raises by one for each
	/// rollover of Time.
	/// </summary>
	public TwineVar Day;
	/// <summary>
	/// Given its starting value of 17 by the Start passage.
	/// </summary>
	public TwineVar TimeToSpeakeasy;
	/// <summary>
	/// Passage name that the final link of Walking reaches through the "$NextLocation" reference.
	/// Each *_ConfirmLocation passage writes it before displaying ConfirmLocation.
	/// </summary>
	public TwineVar NextLocation;
	/// <summary>
	/// Name of the passage that Walking displays as the walk text. Walking casts it to string, so a
	/// *_ConfirmLocation passage must have set it to a passage name before Walking runs.
	/// </summary>
	public TwineVar WalkingText;
	/// <summary>
	/// Name of the passage that ConfirmLocation displays above the map. It is written together with
	/// WalkingText and NextLocation, and ConfirmLocation casts it to string.
	/// </summary>
	public TwineVar MapText;
	/// <summary>
	/// Set true every time the Map passage runs, before any travel link is built.
	/// </summary>
	public TwineVar CanTravel;
	/// <summary>
	/// Set true in Speakeasy0_Lazio1, once Frankie names the Sentinal Building. From then on the
	/// Map passage adds a ColumbusTower link whose target depends on how far the Tommasso0 chapter
	/// has gone.
	/// </summary>
	public TwineVar CanTravelColumbusTower;
	/// <summary>
	/// Passage name behind the wallet entry of the item list. ResetAllSpecificReactions copies
	/// NegativeReaction into it, Speakeasy0_Frankie_Contradict_Motive points it at
	/// Speakeasy0_Frankie_YouCaughtMe_Motive, and that passage sets it back to NegativeReaction
	/// once it has been used.
	/// </summary>
	public TwineVar Reaction_Wallet;
	/// <summary>
	/// Passage name used for every item pick that has no specific reaction. Both Start and
	/// Speakeasy0_Frankie set it to Speakeasy0_Frankie_NegativeReaction.
	/// </summary>
	public TwineVar NegativeReaction;
	/// <summary>
	/// Set true by Speakeasy0_ConverseFrankie1 and again by Speakeasy0_Lazio.
	/// </summary>
	public TwineVar KnowsLazio;
	/// <summary>
	/// Set to 0 by Speakeasy0_ConverseFrankie1 and raised by one on each run of Speakeasy0_Lazio.
	/// </summary>
	public TwineVar numLeads;

	/// <summary>
	/// Maps a story variable name to its field so that variables can be read and written by name.
	/// Matching is the exact, case-sensitive string switch: a name with no case, one that differs
	/// only in letter case, or a null name falls to default and throws KeyNotFoundException. Adding
	/// a variable therefore needs a field plus a case in both the getter and the setter.
	/// </summary>
	public override TwineVar this[string name]
	{
		get
		{
			switch( name )
			{
				case "AfterStableDeath_SearchComplete":
					return AfterStableDeath_SearchComplete;
				case "ColumbusTower_PrivateEyeBool":
					return ColumbusTower_PrivateEyeBool;
				case "Global_Conversing":
					return Global_Conversing;
				case "CanTravelSpeakeasy":
					return CanTravelSpeakeasy;
				case "FrankieUpset":
					return FrankieUpset;
				case "SpeakeasyFound":
					return SpeakeasyFound;
				case "ColumbusTowerFound":
					return ColumbusTowerFound;
				case "Time":
					return Time;
				case "Day":
					return Day;
				case "TimeToSpeakeasy":
					return TimeToSpeakeasy;
				case "NextLocation":
					return NextLocation;
				case "WalkingText":
					return WalkingText;
				case "MapText":
					return MapText;
				case "CanTravel":
					return CanTravel;
				case "CanTravelColumbusTower":
					return CanTravelColumbusTower;
				case "Reaction_Wallet":
					return Reaction_Wallet;
				case "NegativeReaction":
					return NegativeReaction;
				case "KnowsLazio":
					return KnowsLazio;
				case "numLeads":
					return numLeads;

				default:
					// Unknown names fail here instead of returning a default value, so a
					// misspelled lookup shows up as an exception carrying the name that was asked
					// for.
					throw new KeyNotFoundException( string.Format( "There is no variable with the name '{0}'.", name ) );
			}
		}

		// Replaces the named field with value. It accepts exactly the same names as the getter, so
		// the two switches must be kept in step.
		set
		{
			switch( name )
			{
				case "AfterStableDeath_SearchComplete":
					AfterStableDeath_SearchComplete = value;
					break;
				case "ColumbusTower_PrivateEyeBool":
					ColumbusTower_PrivateEyeBool = value;
					break;
				case "Global_Conversing":
					Global_Conversing = value;
					break;
				case "CanTravelSpeakeasy":
					CanTravelSpeakeasy = value;
					break;
				case "FrankieUpset":
					FrankieUpset = value;
					break;
				case "SpeakeasyFound":
					SpeakeasyFound = value;
					break;
				case "ColumbusTowerFound":
					ColumbusTowerFound = value;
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
				case "NextLocation":
					NextLocation = value;
					break;
				case "WalkingText":
					WalkingText = value;
					break;
				case "MapText":
					MapText = value;
					break;
				case "CanTravel":
					CanTravel = value;
					break;
				case "CanTravelColumbusTower":
					CanTravelColumbusTower = value;
					break;
				case "Reaction_Wallet":
					Reaction_Wallet = value;
					break;
				case "NegativeReaction":
					NegativeReaction = value;
					break;
				case "KnowsLazio":
					KnowsLazio = value;
					break;
				case "numLeads":
					numLeads = value;
					break;

				default:
					throw new KeyNotFoundException( string.Format( "There is no variable with the name '{0}'.", name ) );
			}
		}
	}

	/// <summary>
	/// Calls Init before any passage is registered, then calls every passageInit method from 0 to
	/// 130. The order matters where two of them share a key: passageInit_31 and passageInit_41 both
	/// write StoryIncludes, and passageInit_41 runs later.
	/// </summary>
	void Awake()
	{
		Init();

		passageInit_0();
		passageInit_1();
		passageInit_2();
		passageInit_3();
		passageInit_4();
		passageInit_5();
		passageInit_6();
		passageInit_7();
		passageInit_8();
		passageInit_9();
		passageInit_10();
		passageInit_11();
		passageInit_12();
		passageInit_13();
		passageInit_14();
		passageInit_15();
		passageInit_16();
		passageInit_17();
		passageInit_18();
		passageInit_19();
		passageInit_20();
		passageInit_21();
		passageInit_22();
		passageInit_23();
		passageInit_24();
		passageInit_25();
		passageInit_26();
		passageInit_27();
		passageInit_28();
		passageInit_29();
		passageInit_30();
		passageInit_31();
		passageInit_32();
		passageInit_33();
		passageInit_34();
		passageInit_35();
		passageInit_36();
		passageInit_37();
		passageInit_38();
		passageInit_39();
		passageInit_40();
		passageInit_41();
		passageInit_42();
		passageInit_43();
		passageInit_44();
		passageInit_45();
		passageInit_46();
		passageInit_47();
		passageInit_48();
		passageInit_49();
		passageInit_50();
		passageInit_51();
		passageInit_52();
		passageInit_53();
		passageInit_54();
		passageInit_55();
		passageInit_56();
		passageInit_57();
		passageInit_58();
		passageInit_59();
		passageInit_60();
		passageInit_61();
		passageInit_62();
		passageInit_63();
		passageInit_64();
		passageInit_65();
		passageInit_66();
		passageInit_67();
		passageInit_68();
		passageInit_69();
		passageInit_70();
		passageInit_71();
		passageInit_72();
		passageInit_73();
		passageInit_74();
		passageInit_75();
		passageInit_76();
		passageInit_77();
		passageInit_78();
		passageInit_79();
		passageInit_80();
		passageInit_81();
		passageInit_82();
		passageInit_83();
		passageInit_84();
		passageInit_85();
		passageInit_86();
		passageInit_87();
		passageInit_88();
		passageInit_89();
		passageInit_90();
		passageInit_91();
		passageInit_92();
		passageInit_93();
		passageInit_94();
		passageInit_95();
		passageInit_96();
		passageInit_97();
		passageInit_98();
		passageInit_99();
		passageInit_100();
		passageInit_101();
		passageInit_102();
		passageInit_103();
		passageInit_104();
		passageInit_105();
		passageInit_106();
		passageInit_107();
		passageInit_108();
		passageInit_109();
		passageInit_110();
		passageInit_111();
		passageInit_112();
		passageInit_113();
		passageInit_114();
		passageInit_115();
		passageInit_116();
		passageInit_117();
		passageInit_118();
		passageInit_119();
		passageInit_120();
		passageInit_121();
		passageInit_122();
		passageInit_123();
		passageInit_124();
		passageInit_125();
		passageInit_126();
		passageInit_127();
		passageInit_128();
		passageInit_129();
		passageInit_130();
	}

	/// <summary>
	/// Registers AfterStableDeath_Comfort with the Popup and StableDeath tags. Like every
	/// passageInit method, it stores the execute delegate without running it, so no text is
	/// produced and no variable changes until that iterator is enumerated.
	/// </summary>
	void passageInit_0()
	{
		Passages[ "AfterStableDeath_Comfort" ] = new TwinePassage( "AfterStableDeath_Comfort", new string[]
		{
			"Popup",
			"StableDeath"
		}, passageExecute_0 );
	}

	/// <summary>
	/// One of the two continuations of AfterStableDeath_Start; AfterStableDeath_Routine is the
	/// other. Both end with the same two links, to OddDreams and WalkTheStreets, so the night that
	/// follows is the same whichever opening was picked.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_0()
	{
		yield return new TwineText( "comforting the crowd while sniffing for foul play. But the two patrolmen were too green to know " +
			"the smells, so we were sent home pretty quick. They thought everything was kosher, but something was still eating me." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "That night..." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "I had odd dreams...", "I had odd dreams...", "AfterStableDeath_OddDreams", null );
		yield return new TwineLink( "I walked the streets...", "I walked the streets...", "AfterStableDeath_WalkTheStreets", null );
	}
	void passageInit_1()
	{
		Passages[ "AfterStableDeath_OddDreams" ] = new TwinePassage( "AfterStableDeath_OddDreams", new string[]
		{
			"Popup",
			"StableDeath"
		}, passageExecute_1 );
	}

	/// <summary>
	/// Dream branch. Its single link leads to AfterStableDeath_GroanAwake, which reaches
	/// AfterStableDeath_Home just as the street-walking branch does.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_1()
	{
		yield return new TwineText( "I had odd dreams about chasing a stranger. I ran after him -- or her? -- up a tower, down a hallway, " +
			"through a crowd, and along a beach; eventually I fell to my knees in exhaustion and tasted sand." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "AfterStableDeath_GroanAwake", null );
	}
	void passageInit_2()
	{
		Passages[ "AfterStableDeath_GroanAwake" ] = new TwinePassage( "AfterStableDeath_GroanAwake", new string[]
		{
			"Popup",
			"StableDeath"
		}, passageExecute_2 );
	}

	/// <summary>
	/// End of the dream route. The link goes to AfterStableDeath_Home, the Location passage that
	/// carries the Search and Map links.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_2()
	{
		yield return new TwineText( "I groaned awake with a dry taste in my mouth and a pounding headache. " +
			"That clear glass bottle next to the bed -- my usual solution for uneasy feelings -- was more to blame for my condition than any " +
			"beach sand. I needed some good hair of the dog. Thankfully, Frankie stayed behind his bar perpetually. " +
			"I relished the thought of grabbing my coat and headeding to Wilton & Wilson's speakeasy." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "AfterStableDeath_Home", null );
	}
	void passageInit_3()
	{
		Passages[ "AfterStableDeath_Search_Childhood" ] = new TwinePassage( "AfterStableDeath_Search_Childhood", new string[]
		{
			"Location",
			"Home"
		}, passageExecute_3 );
	}

	/// <summary>
	/// Reached only from the first-visit branch of AfterStableDeath_Search. It offers the same two
	/// letter choices as AfterStableDeath_Search_Divergent, so both musings rejoin at OpenTheLetter
	/// or PutLetterDown.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_3()
	{
		yield return new TwineText( "I remembered our childhood adventures -- her bright blue eyes defiantly shut as we hurled ourselves down " +
			"the Piedmont Park hills on our wagons. She had been willing to try anything if I did it first, though I could never tell if she'd actually " +
			"enjoyed our more intrepid outings." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "I thought how different that was from her current life -- the housewife of a St. Louis accountant, caring for their " +
			"three children. I wasn't sure if I wanted to read the letter, so I just stared at it for a while." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "Eventually, I opened the it...", "Eventually, I opened the it...", "AfterStableDeath_Search_OpenTheLetter", null );
		yield return new TwineLink( "I put the letter down...", "I put the letter down...", "AfterStableDeath_Search_PutLetterDown", null );
	}

	void passageInit_4()
	{
		Passages[ "AfterStableDeath_Search_OpenTheLetter" ] = new TwinePassage( "AfterStableDeath_Search_OpenTheLetter", new string[]
		{
			"Location",
			"Home"
		}, passageExecute_4 );
	}

	/// <summary>
	/// OpenTheLetter and PutLetterDown both end with the same "Now, about Frankie's" link, and that
	/// link leads back to the apartment links.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_4()
	{
		yield return new TwineText( "Eventually, I opened it. The letter scolded me for not writing her back -- though, I couldn't even remember " +
			"if I'd read her last letter -- before me the usual things: her eldest had recovered from a fever, Chuck's work was going swell, " +
			"and why hadn't I visited already. " +
			"I questioned that too. Maybe I didn't want to see my sister as just another housewife." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "Maybe I worried that life looked too attractive to me. I put the letter back on top of the pile, stood up, " +
			"cracked my back, and breathed a deep sigh." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "Now, about Frankie's...", "Now, about Frankie's...", "AfterStableDeath_Search_AboutFrankies", null );
	}
	void passageInit_5()
	{
		Passages[ "AfterStableDeath_Start" ] = new TwinePassage( "AfterStableDeath_Start", new string[]
		{
			"Popup",
			"StableDeath"
		}, passageExecute_5 );
	}

	/// <summary>
	/// First chapter passage, linked from Start. The text ends on a colon, and each target passage
	/// begins with the words of the link that was chosen, so the two links continue one sentence in
	/// two ways.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_5()
	{
		yield return new TwineText( "The following hours saw the usual dance: ambulance called, cops on hand, statements taken. " +
			"It reminded my of my policewoman days:..." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "comforting the crowd...", "comforting the crowd...", "AfterStableDeath_Comfort", null );
		yield return new TwineLink( "using the routine...", "using the routine...", "AfterStableDeath_Routine", null );
	}
	void passageInit_6()
	{
		Passages[ "AfterStableDeath_Home" ] = new TwinePassage( "AfterStableDeath_Home", new string[]
		{
			"Location",
			"Home"
		}, passageExecute_6 );
	}

	/// <summary>
	/// Apartment hub where both night branches arrive. Below the description it displays
	/// AfterStableDeath_Links, which supplies the Search and Map links.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_6()
	{
		yield return new TwineText( "The apartment looked its usual mess. I was too exhausted to care and just wanted to get out." );
		yield return new TwineText( string.Empty );
		yield return new TwineDisplay( "AfterStableDeath_Links" );
	}
	void passageInit_7()
	{
		// Tagged Search only, unlike the Home-tagged passages of the apartment around it.
		Passages[ "AfterStableDeath_Search" ] = new TwinePassage( "AfterStableDeath_Search", new string[]
		{
			"Search"
		}, passageExecute_7 );
	}

	/// <summary>
	/// Apartment search. A visited() count of 1 is taken as the first search: that pass marks the
	/// search complete, lists the items and offers the letter musings. Any other count gives the
	/// short text and the apartment links. Example: clicking Search a second time gives a count of
	/// 2, so the else branch runs.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_7()
	{
		if( visited( "AfterStableDeath_Search" ) == 1 )
		{
			yield return new TwineText( "\\" );
			// Set before the item list is yielded. Notes tests this flag, so the list becomes
			// available as evidence from the first search on.
			AfterStableDeath_SearchComplete = true;
			yield return new TwineText( "\\" );
			yield return new TwineText( "I hated the clutter in here, but I stared at it. Empty bottles littered the kitchen, clothes in " +
				"a heap at the mouth of my closet, and an ever loftier tower of bills on the table. It made a neat list that I noted:" );
			yield return new TwineText( string.Empty );
			yield return new TwineText( "-Two packs of playing-cards" );
			yield return new TwineText( string.Empty );
			yield return new TwineText( "-A large empty wallet" );
			yield return new TwineText( string.Empty );
			yield return new TwineText( "-Five folded sheets of pinkish onion-skin paper" );
			yield return new TwineText( string.Empty );
			yield return new TwineText( "-A raggedly cut newspaper clipping" );
			yield return new TwineText( string.Empty );
			yield return new TwineText( "-A post-card photogragph of a dusky woman" );
			yield return new TwineText( string.Empty );
			yield return new TwineText( "-A large silk handkerchief" );
			yield return new TwineText( string.Empty );
			yield return new TwineText( "-A letter from my sister" );
			yield return new TwineText( string.Empty );
			yield return new TwineText( "I pondered the letter from my sister for a little longer." );
			yield return new TwineText( string.Empty );
			// Only the first search leads into the letter musings, and they end back at
			// AfterStableDeath_Links by way of AfterStableDeath_Search_AboutFrankies.
			yield return new TwineLink( "I remembered our childhood adventures...", "I remembered our childhood adventures...", "AfterStableDeath_Search_Childhood", null );
			yield return new TwineLink( "I thought about our divergent lives...", "I thought about our divergent lives...", "AfterStableDeath_Search_Divergent", null );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "I looked around the apartment again, but didn't feel like cleaning it would bear any fruit. " +
				"No, what I needed now was a drink." );
			yield return new TwineText( string.Empty );
			yield return new TwineDisplay( "AfterStableDeath_Links" );
		}
	}
	void passageInit_8()
	{
		Passages[ "AfterStableDeath_Search_AboutFrankies" ] = new TwinePassage( "AfterStableDeath_Search_AboutFrankies", new string[]
		{
			"Location",
			"Home"
		}, passageExecute_8 );
	}

	/// <summary>
	/// Shared end of both letter branches; displaying AfterStableDeath_Links brings back the Search
	/// and Map links.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_8()
	{
		yield return new TwineText( "Now, about Frankie's." );
		yield return new TwineText( string.Empty );
		yield return new TwineDisplay( "AfterStableDeath_Links" );
	}
	void passageInit_9()
	{
		Passages[ "AfterStableDeath_Search_Divergent" ] = new TwinePassage( "AfterStableDeath_Search_Divergent", new string[]
		{
			"Location",
			"Home"
		}, passageExecute_9 );
	}

	/// <summary>
	/// Second musing beside AfterStableDeath_Search_Childhood; its closing lines and two links are
	/// the same as that passage's.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_9()
	{
		yield return new TwineText( "I thought about our divergent lives -- how she'd fallen for an accountant then moved to St. Louis to start a family. " +
			"The proper thing for a girl to do. I guess I'd never felt as conventional. But, through my pounding headache, I wondered why." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "I wasn't sure if I wanted to read the letter, so I just stared at it for a while." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "Eventually, I opened the it...", "Eventually, I opened the it...", "AfterStableDeath_Search_OpenTheLetter", null );
		yield return new TwineLink( "I put the letter down...", "I put the letter down...", "AfterStableDeath_Search_PutLetterDown", null );
	}
	void passageInit_10()
	{
		Passages[ "AfterStableDeath_Search_PutLetterDown" ] = new TwinePassage( "AfterStableDeath_Search_PutLetterDown", new string[]
		{
			"Location",
			"Home"
		}, passageExecute_10 );
	}

	/// <summary>
	/// The other letter choice; like OpenTheLetter, it leads to
	/// AfterStableDeath_Search_AboutFrankies.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_10()
	{
		yield return new TwineText( "I put the letter down. I didn't need to learn more about St. Louis, and I liked remembering my sister in her youthful years, " +
			"before housewife gossip became her entire life." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "Or, maybe I worried that life looked too attractive to me. I stood up, cracked my back, and breathed a deep sigh." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "Now, about Frankie's...", "Now, about Frankie's...", "AfterStableDeath_Search_AboutFrankies", null );
	}
	void passageInit_11()
	{
		Passages[ "AfterStableDeath_Routine" ] = new TwinePassage( "AfterStableDeath_Routine", new string[]
		{
			"Popup",
			"StableDeath"
		}, passageExecute_11 );
	}

	/// <summary>
	/// Twin of AfterStableDeath_Comfort with different wording. The street link is labelled "city"
	/// instead of "streets" but targets the same passage.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_11()
	{
		yield return new TwineText( "using the routine to hide the real methods of finding the truth. But " +
			"the patrolmen that night were too green to know those methods, using only procedure instead of their guts. " +
			"They sent us home pretty quick, thinking everything was kosher. But something was still eating me." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "That night..." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "I had odd dreams...", "I had odd dreams...", "AfterStableDeath_OddDreams", null );
		yield return new TwineLink( "I walked the city...", "I walked the city...", "AfterStableDeath_WalkTheStreets", null );
	}
	void passageInit_12()
	{
		Passages[ "AfterStableDeath_WalkTheStreets" ] = new TwinePassage( "AfterStableDeath_WalkTheStreets", new string[]
		{
			"Popup",
			"StableDeath"
		}, passageExecute_12 );
	}

	/// <summary>
	/// Street branch of the night; its link leads to AfterStableDeath_WalkTheStreets1.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_12()
	{
		yield return new TwineText( "I walked the city, from Stable's Pacific Heights wealth, past North Beach's sneering gamblers, " +
			"and around Market Street's opium husks. " +
			"It was a cold night, but the wind that my coat failed to impede was handled by my flask of gin. " +
			"It had the double duty of dealing with my uneasy feelings." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "AfterStableDeath_WalkTheStreets1", null );
	}
	void passageInit_13()
	{
		Passages[ "AfterStableDeath_WalkTheStreets1" ] = new TwinePassage( "AfterStableDeath_WalkTheStreets1", new string[]
		{
			"Popup",
			"StableDeath"
		}, passageExecute_13 );
	}

	/// <summary>
	/// Ends the street branch at AfterStableDeath_Home, the same place the dream branch ends.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_13()
	{
		yield return new TwineText( "As the sun came up, the booze ran dry, finally forcing me to my Sutter Street apartment. " +
			"Sleep was still far away, so I ran a quick shower, changed into a daytime attire, then made a small " +
			"breakfast from the last eggs in the barren fridge. By the time I finished, my buzz had gone, but I still felt uneasy. " +
			"Thankfully, Frankie was always behind his bar. I relished the thought of grabbing my coat and headeding to Wilton & Wilson's speakeasy." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "AfterStableDeath_Home", null );
	}
	void passageInit_14()
	{
		// Tagged SearchList and Home; it is shown through the Notes passage, not visited directly.
		Passages[ "AfterStableDeath_SearchList" ] = new TwinePassage( "AfterStableDeath_SearchList", new string[]
		{
			"SearchList",
			"Home"
		}, passageExecute_14 );
	}

	/// <summary>
	/// Item list. Each link's first argument is an item and its second is "Home". The target is a $
	/// reference rather than a fixed passage name: only the wallet uses $Reaction_Wallet, while the
	/// six other items use $NegativeReaction. Which passage an item opens therefore depends on what
	/// those two variables hold, and the Contradict passages set them just before they display
	/// Notes.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_14()
	{
		yield return new TwineLink( "Two packs of playing-cards", "Home", "$NegativeReaction" );
		yield return new TwineLink( "A large empty wallet", "Home", "$Reaction_Wallet" );
		yield return new TwineLink( "Five folded sheets of pinkish onion-skin paper", "Home", "$NegativeReaction" );
		yield return new TwineLink( "A raggedly cut newspaper clipping", "Home", "$NegativeReaction" );
		yield return new TwineLink( "A post-card photogragph of a dusky woman", "Home", "$NegativeReaction" );
		yield return new TwineLink( "A large silk handkerchief", "Home", "$NegativeReaction" );
		yield return new TwineLink( "A letter from my sister", "Home", "$NegativeReaction" );
	}
	void passageInit_15()
	{
		Passages[ "AfterStableDeath_Links" ] = new TwinePassage( "AfterStableDeath_Links", new string[]
		{
		}, passageExecute_15 );
	}

	/// <summary>
	/// Untagged and only displayed inside other passages. Search reaches AfterStableDeath_Search,
	/// whose visit count chooses between the full search and the short text.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_15()
	{
		yield return new TwineLink( "Search", "Search", "AfterStableDeath_Search" );
		yield return new TwineLink( "Map", "Map", "Map" );
	}
	void passageInit_16()
	{
		Passages[ "ColumbusTower0_Abe" ] = new TwinePassage( "ColumbusTower0_Abe", new string[]
		{
			"Location",
			"ColumbusTower"
		}, passageExecute_16 );
	}

	/// <summary>
	/// One of the two building-history passages; both end with the same link to
	/// ColumbusTower0_TwoMen.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_16()
	{
		yield return new TwineText( "Abe Ruef, corrupt political boss, had called this home a few years back -- " +
			"before San Franciscans finally had enough and chased him into San Quentin. It's current tenants weren't any less corrupt -- " +
			"exemplified by the gruff men with brown paper bags in the corner booth. Who knows, " +
			"they might also call prison home one day." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "The two men wore...", "The two men wore...", "ColumbusTower0_TwoMen" );
	}

	void passageInit_17()
	{
		Passages[ "ColumbusTower0_Diner" ] = new TwinePassage( "ColumbusTower0_Diner", new string[]
		{
			"Search"
		}, passageExecute_17 );
	}

	/// <summary>
	/// A count of 1 gives the description of the diner; later counts say nothing new. Both paths
	/// then display ColumbusTower0_Links. Tommasso0_Search0 also reads this passage's count.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_17()
	{
		if( visited( "ColumbusTower0_Diner" ) == 1 )
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "The place was now a regular automat diner. I walked over to the windows displaying food, " +
				"but the few burgers behind the glass were so deliberately inedible that I decided to keep my nickels in my pocket." );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "I walked around the joint some more, but didn't spot anything worth mentioning. " +
				"Now I was just wasting time." );
		}

		yield return new TwineText( "\\" );
		yield return new TwineText( string.Empty );
		yield return new TwineDisplay( "ColumbusTower0_Links" );
	}

	void passageInit_18()
	{
		Passages[ "ColumbusTower0_Description" ] = new TwinePassage( "ColumbusTower0_Description", new string[]
		{
			"Location",
			"ColumbusTower"
		}, passageExecute_18 );
	}

	/// <summary>
	/// Arrival passage that ColumbusTower0_ConfirmLocation puts in NextLocation. Both history
	/// links, Caesars and Abe, end at ColumbusTower0_TwoMen.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_18()
	{
		yield return new TwineText( "I walked past a grey Packard, the only car on the block, and peered through the diner window, " +
			"staring at an almost empty scene. I couldn't help think of the previous tenants in this building." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "It had housed the renowned Caesar's Restaurant...", "It had housed the renowned Caesar's Restaurant...", "ColumbusTower0_Caesars" );
		yield return new TwineLink( "Abe Ruef, corrupt political boss, had called this home...", "Abe Ruef, corrupt political boss, had called this home...", "ColumbusTower0_Abe" );
	}
	void passageInit_19()
	{
		Passages[ "ColumbusTower0_TwoMen" ] = new TwinePassage( "ColumbusTower0_TwoMen", new string[]
		{
			"Location",
			"ColumbusTower"
		}, passageExecute_19 );
	}

	/// <summary>
	/// Displays ColumbusTower0_Links, which is where the conversation with the two men starts.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_19()
	{
		yield return new TwineText( "The two men wore nearly-matching dark suits and floppy hats. Even in San Francisco, drinking in broad daylight " +
			"was certain to get police attention -- but somehow I knew the cops weren't likely to come knocking on the front door." );
		yield return new TwineText( string.Empty );
		yield return new TwineDisplay( "ColumbusTower0_Links" );
	}
	void passageInit_20()
	{
		Passages[ "ColumbusTower0_Links" ] = new TwinePassage( "ColumbusTower0_Links", new string[]
		{
			"Utils"
		}, passageExecute_20 );
	}

	/// <summary>
	/// The Two Men link starts the conversation at ColumbusTower0_ApproachMen; Search goes to
	/// ColumbusTower0_Diner, which displays these links again.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_20()
	{
		yield return new TwineLink( "Search", "Search", "ColumbusTower0_Diner" );
		yield return new TwineLink( "The Two Men", "The Two Men", "ColumbusTower0_ApproachMen" );
		yield return new TwineLink( "Map", "Map", "Map" );
	}

	void passageInit_21()
	{
		Passages[ "ColumbusTower0_PrivateEye" ] = new TwinePassage( "ColumbusTower0_PrivateEye", new string[]
		{
			"Conversation"
		}, passageExecute_21 );
	}

	/// <summary>
	/// Detective opening. Later passages test visited() on this passage to learn which story the
	/// player began with.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_21()
	{
		yield return new TwineText( "I told them I was a detective, looking for Lazio. The first man who looked up was sallow and dazed, and he merely let out a quiet, wheezing chuckle." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "I turned to the second man who had sat up. He wasn't as hypnotized by his drink,..." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "so I asked again, slowly this time.", "so I asked again, slowly this time.", "ColumbusTower0_AskedAgain" );
	}

	void passageInit_22()
	{
		Passages[ "ColumbusTower0_ChangedStory" ] = new TwinePassage( "ColumbusTower0_ChangedStory", new string[]
		{
			"Conversation"
		}, passageExecute_22 );
	}

	/// <summary>
	/// Swaps the first story. If the PrivateEye opening was visited, the player now claims to be
	/// the cousin and the flag becomes false; otherwise the cousin opening gives way to the
	/// detective claim and the flag becomes true. Example: PaoloCousin, AskedAgain, then
	/// ChangedStory sets it to true.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_22()
	{
		if( visited( "ColumbusTower0_PrivateEye" ) )
		{
			yield return new TwineText( "\\" );
			ColumbusTower_PrivateEyeBool = false;
			yield return new TwineText( "\\" );
			yield return new TwineText( "I changed my story: \"Actually\", I said, \"I'm his cousin. I only hoped you'd buy the detective angle to find him for me\"." );
			yield return new TwineText( string.Empty );
			yield return new TwineText( "\"A gal with balls, eh Tommy?!\", and they both let out guffaws. " +
				"I wondered if these two mutts even knew that they were still on Earth, until the sickly one -- Tommy -- said, " +
				"in a voice as strained as the lines on his face: \"Ain't none of Lazio's cousins speaking English, doll\". The words " +
				"slurred out of his mouth so that he was almost speaking another language too. But apparently they knew what planet they were on. And also knew Lazio." );
		}
		else
		{
			yield return new TwineText( "\\" );
			ColumbusTower_PrivateEyeBool = true;
			yield return new TwineText( "\\" );
			yield return new TwineText( "I changed my story: \"Actually\", I said, \"I'm a detective. Now, will you kindly tell me where he is?\"" );
			yield return new TwineText( string.Empty );
			yield return new TwineText( "\"A gal with balls, eh Tommy?!\", and they both let out guffaws. " +
				"I wondered if these two mutts even knew that they were still on Earth, until the sickly one -- Tommy -- said, " +
				"in a voice as strained as the lines on his face: \"A female dick... HA!... Looking for Laizo\". The words " +
				"slurred out of his mouth so that he was almost speaking another language. But apparently they knew what planet they were on. And also knew Lazio." );
		}

		yield return new TwineText( "\\" );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "I joked with them...", "I joked with them...", "ColumbusTower0_Joked" );
		yield return new TwineLink( "I cursed at them...", "I cursed at them...", "ColumbusTower0_Serious" );
	}

	void passageInit_23()
	{
		Passages[ "ColumbusTower0_Joked" ] = new TwinePassage( "ColumbusTower0_Joked", new string[]
		{
			"Conversation"
		}, passageExecute_23 );
	}

	/// <summary>
	/// Reads ColumbusTower_PrivateEyeBool, which YupCousin or ChangedStory set just before, for
	/// both the joke and the end of the quoted line.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_23()
	{
		if( ColumbusTower_PrivateEyeBool == true )
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "I joked with them: \"Indeed, a female dick, with balls larger than the four of yours\"." );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "I joked with them: \"He didn't tell you about me? I learned to speak from the Queen of England\"." );
		}

		yield return new TwineText( "\\" );
		yield return new TwineText( "They laughed harder than that joke required, before settling into breathless sighs." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "\"Fair enough, gal\", said the less stoned man -- these guys loved using 'gal's, 'doll's, and 'sweetheart's, " +
			"as if I'd forget my gender if not reminded. \"But Lazio ain't here, and " );

		// Completes the quote opened in the text above it; the text after it closes that quote.
		// Each branch must therefore fit in the middle of one quoted sentence.
		if( ColumbusTower_PrivateEyeBool == true )
			yield return new TwineText( "neither are his balls" );
		else
			yield return new TwineText( "the Queen just left" );

		yield return new TwineText( "\". He checked his watch and now addressed Tommy, \"And I've got to blow too\". " +
			"He heaved himself from the bench and started out the door, apparently for that grey Packard I'd spotted outside." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "ColumbusTower0_Choice" );
	}
	void passageInit_24()
	{
		Passages[ "ColumbusTower0_Caesars" ] = new TwinePassage( "ColumbusTower0_Caesars", new string[]
		{
			"Location",
			"ColumbusTower"
		}, passageExecute_24 );
	}

	/// <summary>
	/// Other building-history passage; it ends with the same link as ColumbusTower0_Abe.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_24()
	{
		yield return new TwineText( "It had housed the renowned Caesar's Restaurant -- namesake of the salad -- but, once prohibition hit, " +
			"the owners decided running a dry kitchen was worse than running no kitchen at all. " +
			"It's current tenants didn't think much of temperance either, but apparently had other forms of protest, as " +
			"displayed by the men with brown paper bags in the corner booth." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "The two men wore...", "The two men wore...", "ColumbusTower0_TwoMen" );
	}

	void passageInit_25()
	{
		Passages[ "ColumbusTower0_ApproachMen" ] = new TwinePassage( "ColumbusTower0_ApproachMen", new string[]
		{
			"Conversation"
		}, passageExecute_25 );
	}

	/// <summary>
	/// Sets Global_Conversing before yielding anything, so the label is already in place with the
	/// first output. The two links are the two opening stories.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_25()
	{
		Global_Conversing = "The Two Men";

		yield return new TwineText( "I approached the men at the booth, and was engulfed in a potent laudanum smell " +
			"-- apparently more than just whiskey in those paper bags." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "I told them I was a detective, looking for Lazio...", "I told them I was a detective, looking for Lazio...", "ColumbusTower0_PrivateEye" );
		yield return new TwineLink( "I asked if they had seen my cousin, Paolo Lazio...", "I asked if they had seen my cousin, Paolo Lazio...", "ColumbusTower0_PaoloCousin" );
	}

	void passageInit_26()
	{
		Passages[ "ColumbusTower0_Choice" ] = new TwinePassage( "ColumbusTower0_Choice", new string[]
		{
			"Conversation"
		}, passageExecute_26 );
	}

	/// <summary>
	/// Both the joke branch and the curse branch meet here. The single link starts the Tommasso0
	/// chapter at Tommasso0_Start.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_26()
	{
		yield return new TwineText( "These were the last of my leads to Lazio. " +
			"If I wanted to find him, I'd need to tail one of the two. I could catch a cab on the corner and follow that Packard. Or I could " +
			"wait for to this dope fiend to return to the land of the living." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "I stayed with the dope fiend...", "I stayed with the dope fiend...", "Tommasso0_Start" );
	}

	void passageInit_27()
	{
		Passages[ "ColumbusTower0_AskedAgain" ] = new TwinePassage( "ColumbusTower0_AskedAgain", new string[]
		{
			"Conversation"
		}, passageExecute_27 );
	}

	/// <summary>
	/// Echoes the first claim back. visited() on ColumbusTower0_PrivateEye picks "private dick",
	/// otherwise "cousin", and the quote opened before the branch is closed after it.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_27()
	{
		yield return new TwineText( "so I asked again, slowly this time. \"Yeah, I heard ya, sweatheart\", came the annoyed response from Mister Almost-With-It. " +
			"\"And you're the " );

		if( visited( "ColumbusTower0_PrivateEye" ) )
		{
			yield return new TwineText( "private dick" );
		}
		else
		{
			yield return new TwineText( "cousin" );
		}

		yield return new TwineText( "?\"" );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "I agreed...", "I agreed...", "ColumbusTower0_YupCousin" );
		yield return new TwineLink( "I changed my story...", "I changed my story...", "ColumbusTower0_ChangedStory" );
	}

	void passageInit_28()
	{
		Passages[ "ColumbusTower0_PaoloCousin" ] = new TwinePassage( "ColumbusTower0_PaoloCousin", new string[]
		{
			"Conversation"
		}, passageExecute_28 );
	}

	/// <summary>
	/// Cousin opening; it leads to the same ColumbusTower0_AskedAgain as the detective opening.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_28()
	{
		yield return new TwineText( "I asked if they had seen my cousin, Paolo Lazio. The first man who looked up was sallow and dazed, " +
			"and he merely let out a quiet, wheezing chuckle. Either he'd already succumed to the opium, or he didn't buy my story one bit. Or both." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "I turned to the second man who had sat up. He wasn't as hypnotized by his drink,..." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "so I asked again, slowly this time.", "so I asked again, slowly this time.", "ColumbusTower0_AskedAgain" );
	}

	void passageInit_29()
	{
		Passages[ "ColumbusTower0_YupCousin" ] = new TwinePassage( "ColumbusTower0_YupCousin", new string[]
		{
			"Conversation"
		}, passageExecute_29 );
	}

	/// <summary>
	/// Agreeing keeps the first claim: the flag becomes true if the detective opening was visited
	/// and false otherwise, the reverse of ColumbusTower0_ChangedStory.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_29()
	{
		if( visited( "ColumbusTower0_PrivateEye" ) )
		{
			yield return new TwineText( "\\" );
			ColumbusTower_PrivateEyeBool = true;
			yield return new TwineText( "\\" );
			yield return new TwineText( "I agreed and he too let out a laugh. \"A gal with balls, eh Tommy?!\", and they both let out guffaws. " +
				"I wondered if these two mutts even knew that they were still on Earth, until the sickly one -- Tommy -- said, " +
				"in a voice as strained as the lines on his face: \"A female dick... HA!... Looking for Laizo\". The words " +
				"slurred out of his mouth so that he was almost speaking another language. But apparently they knew what planet they were on. And also knew Lazio." );
		}
		else
		{
			yield return new TwineText( "\\" );
			ColumbusTower_PrivateEyeBool = false;
			yield return new TwineText( "\\" );
			yield return new TwineText( "I agreed and he too let out a laugh. \"A gal with balls, eh Tommy?!\", and they both continued to guffaw. " +
				"I wondered if these two mutts even knew that they were still on Earth, until the sickly one -- Tommy -- said, " +
				"in a voice as strained as the lines on his face: \"Ain't none of Lazio's cousins speaking English, doll\". The words " +
				"slurred out of his mouth so that he was almost speaking another language too. But apparently they knew what planet they were on. And also knew Lazio." );
		}

		yield return new TwineText( "\\" );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "I joked with them...", "I joked with them...", "ColumbusTower0_Joked" );
		yield return new TwineLink( "I cursed at them...", "I cursed at them...", "ColumbusTower0_Serious" );
	}
	void passageInit_30()
	{
		Passages[ "ColumbusTower0_Serious" ] = new TwinePassage( "ColumbusTower0_Serious", new string[]
		{
			"Conversation"
		}, passageExecute_30 );
	}

	/// <summary>
	/// Does not read ColumbusTower_PrivateEyeBool. It rejoins the joke branch at
	/// ColumbusTower0_Choice.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_30()
	{
		yield return new TwineText( "I cursed at them, first a bit, then violently -- desperately trying to get information out of these husks. But all they did was laugh harder. " +
			"I was actually surprised they didn't piss themselves." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "Eventually, they settled into breathless sighs, after which the less stoned man, still grinning, said: \"I've got to blow\". " +
			"He heaved himself from the bench and started out the door, apparently for that grey Packard I'd spotted outside." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "ColumbusTower0_Choice" );
	}

	void passageInit_31()
	{
		// Registers the key StoryIncludes, which passageInit_41 writes again later in Awake.
		Passages[ "StoryIncludes" ] = new TwinePassage( "StoryIncludes", new string[]
		{
		}, passageExecute_31 );
	}

	/// <summary>
	/// Yields the name of one source story file as plain text.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_31()
	{
		yield return new TwineText( "Tommasso0.tws" );
	}

	void passageInit_32()
	{
		Passages[ "ColumbusTower0_WalkingText0" ] = new TwinePassage( "ColumbusTower0_WalkingText0", new string[]
		{
		}, passageExecute_32 );
	}

	/// <summary>
	/// Untagged text-only passage used by name through WalkingText. ColumbusTower0_ConfirmLocation
	/// and all three Tommasso0 confirm passages point WalkingText here.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_32()
	{
		yield return new TwineText( "On the short walk over, I thought more about Lazio. " +
			"I realized that I still didn't know too much about him. Just that he was dangerous. " +
			"If I was walking into the lion's den, I'd better have my spear ready." );
	}

	void passageInit_33()
	{
		Passages[ "ColumbusTower0_MapText" ] = new TwinePassage( "ColumbusTower0_MapText", new string[]
		{
		}, passageExecute_33 );
	}

	/// <summary>
	/// MapText target for ColumbusTower0_ConfirmLocation and the Tommasso0 confirm passages;
	/// ConfirmLocation displays it above the map.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_33()
	{
		yield return new TwineText( "The Sentinal Building, in a trite style from the turn of the century, was shaped like a clothes iron. It was " +
			"unremarkable for its height, but distinctly green, with a spire on its nose that pointed up Columbus Avenue. It now housed a diner " +
			"in its lobby, which apparently was run by Paolo Lazio." );
	}

	void passageInit_34()
	{
		Passages[ "Start" ] = new TwinePassage( "Start", new string[]
		{
			"Start"
		}, passageExecute_34 );
	}

	/// <summary>
	/// Story entry, tagged Start. It sets the opening state in this order: Speakeasy travel on,
	/// FrankieUpset at 0, NegativeReaction, the reset display, then the found flags and the clock.
	/// CanTravelColumbusTower is set true only later, in Speakeasy0_Lazio1.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_34()
	{
		CanTravelSpeakeasy = true;

		yield return new TwineText( "\\" );
		yield return new TwineText( string.Empty );
		yield return new TwineText( string.Empty );

		FrankieUpset = 0;

		yield return new TwineText( "\\" );

		// An item shown before Frankie's conversation gets the same default reaction that his
		// conversation sets.
		NegativeReaction = "Speakeasy0_Frankie_NegativeReaction";
		// ResetAllSpecificReactions copies NegativeReaction into Reaction_Wallet, so
		// NegativeReaction must already be assigned when this display is yielded. The wallet then
		// starts with the same reaction as every other item.
		yield return new TwineDisplay( "ResetAllSpecificReactions" );

		SpeakeasyFound = true;
		ColumbusTowerFound = false;
		// Starting values for CalculateDateFromTime. Example: if Time later grew by 700 to 1471,
		// that passage would turn it into 31 and move Day from 71 to 72.
		Time = 771;
		Day = 71;
		TimeToSpeakeasy = 17;

		yield return new TwineText( string.Empty );
		yield return new TwineLink( "The following hours...", "The following hours...", "AfterStableDeath_Start" );
	}

	void passageInit_35()
	{
		Passages[ "Speakeasy0_ConfirmLocation" ] = new TwinePassage( "Speakeasy0_ConfirmLocation", new string[]
		{
			"ConfirmLocation"
		}, passageExecute_35 );
	}

	/// <summary>
	/// Pattern shared by every *_ConfirmLocation passage. The three travel variables are written
	/// before the ConfirmLocation display is yielded, because ConfirmLocation reads MapText and its
	/// Go Here link opens Walking, which reads WalkingText and NextLocation. This one also sets
	/// SpeakeasyFound.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_35()
	{
		NextLocation = "Speakeasy0_Description";
		yield return new TwineText( "\\" );

		WalkingText = "Speakeasy0_WalkingText0";
		yield return new TwineText( "\\" );

		MapText = "Speakeasy0_MapText";
		yield return new TwineText( "\\" );

		SpeakeasyFound = true;
		yield return new TwineText( "\\" );
		yield return new TwineText( "\\" );

		yield return new TwineDisplay( "ConfirmLocation" );
	}

	void passageInit_36()
	{
		// Carries the same ConfirmLocation tag as the specific confirm passages that display it.
		Passages[ "ConfirmLocation" ] = new TwinePassage( "ConfirmLocation", new string[]
		{
			"ConfirmLocation"
		}, passageExecute_36 );
	}

	/// <summary>
	/// Casts MapText to string, so MapText must already hold a passage name. Displaying Map here
	/// also runs Map's own code, which sets CanTravel and adds the travel links under the
	/// confirmation text.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_36()
	{
		yield return new TwineDisplay( (string)MapText );
		yield return new TwineDisplay( "Map" );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "Go Here", "Go Here", "Walking" );
	}

	void passageInit_37()
	{
		Passages[ "Walking" ] = new TwinePassage( "Walking", new string[]
		{
			"Location",
			"Walking"
		}, passageExecute_37 );
	}

	/// <summary>
	/// Second travel step. WalkingText names the passage whose text is shown, and the link target
	/// is the reference "$NextLocation" to the destination that the confirm passage wrote.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_37()
	{
		yield return new TwineDisplay( (string)WalkingText );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "$NextLocation" );
	}
	void passageInit_38()
	{
		Passages[ "Map" ] = new TwinePassage( "Map", new string[]
		{
			"Map"
		}, passageExecute_38 );
	}

	/// <summary>
	/// Sets CanTravel on every run, then builds the travel links. The Speakeasy link appears only
	/// while CanTravelSpeakeasy is true, and the ColumbusTower link only while
	/// CanTravelColumbusTower is true.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_38()
	{
		CanTravel = true;

		yield return new TwineText( "\\" );
		yield return new TwineText( "\\" );

		if( CanTravelSpeakeasy == true )
		{
			yield return new TwineText( "\\" );
			// Before Speakeasy0_Leave has been visited, the link goes to the first-visit confirm
			// passage; afterwards it goes to SpeakeasyInBetween_ConfirmLocation.
			if( !visited( "Speakeasy0_Leave" ) )
			{
				yield return new TwineText( "\\" );
				yield return new TwineLink( "Speakeasy", "Speakeasy", "Speakeasy0_ConfirmLocation" );
			}
			else
			{
				yield return new TwineText( "\\" );
				yield return new TwineLink( "Speakeasy", "Speakeasy", "SpeakeasyInBetween_ConfirmLocation" );
			}

			yield return new TwineText( "\\" );
		}

		yield return new TwineText( "\\" );
		yield return new TwineText( "\\" );

		// Checks run from the latest Tommasso0 stage back: OutsideFail, then Outside, then
		// WaitOrGo. Only when none of them has been visited does the link lead to the first
		// arrival. Example: a player who has visited both WaitOrGo and Outside returns to
		// Tommasso0_Outside.
		if( CanTravelColumbusTower == true )
		{
			yield return new TwineText( "\\" );
			if( visited( "Tommasso0_OutsideFail" ) )
			{
				yield return new TwineText( "\\" );
				yield return new TwineLink( "ColumbusTower", "ColumbusTower", "Tommasso0_OutsideFail_ConfirmLocation" );
			}
			else if( visited( "Tommasso0_Outside" ) )
			{
				yield return new TwineText( "\\" );
				yield return new TwineLink( "ColumbusTower", "ColumbusTower", "Tommasso0_Outside_ConfirmLocation" );
			}
			else if( visited( "Tommasso0_WaitOrGo" ) )
			{
				yield return new TwineText( "\\" );
				yield return new TwineLink( "ColumbusTower", "ColumbusTower", "Tommasso0_WaitOrGo_ConfirmLocation" );
			}
			else
			{
				yield return new TwineText( "\\" );
				yield return new TwineLink( "ColumbusTower", "ColumbusTower", "ColumbusTower0_ConfirmLocation" );
			}

			yield return new TwineText( "\\" );
		}


	}
	void passageInit_39()
	{
		Passages[ "CalculateDateFromTime" ] = new TwinePassage( "CalculateDateFromTime", new string[]
		{
			"Macro"
		}, passageExecute_39 );
	}

	/// <summary>
	/// Tagged Macro. It rolls Time into Day at most once per run, and only when Time is strictly
	/// above 1440. Examples: 1500 becomes 60 and Day goes from 71 to 72; 1440 stays 1440; 3000
	/// becomes 1560, which is still above 1440 until the next run.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_39()
	{
		yield return new TwineText( string.Empty );
		yield return new TwineText( string.Empty );

		// A single if rather than a loop, so one run moves at most one day.
		if( Time > 1440 )
		{
			Time -= 1440;
			Day += 1;
		}
	}
	void passageInit_40()
	{
		Passages[ "SpeakeasyInBetween_ConfirmLocation" ] = new TwinePassage( "SpeakeasyInBetween_ConfirmLocation", new string[]
		{
			"ConfirmLocation"
		}, passageExecute_40 );
	}

	/// <summary>
	/// Offered by Map after Speakeasy0_Leave has been visited. It reuses Speakeasy0_MapText but
	/// sends the walk to SpeakeasyInBetween_WalkingText and the arrival to
	/// SpeakeasyInBetween_Description. Unlike the Speakeasy0 version, it does not set
	/// SpeakeasyFound.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_40()
	{
		NextLocation = "SpeakeasyInBetween_Description";
		yield return new TwineText( "\\" );

		WalkingText = "SpeakeasyInBetween_WalkingText";
		yield return new TwineText( "\\" );

		MapText = "Speakeasy0_MapText";
		yield return new TwineText( "\\" );
		yield return new TwineText( "\\" );

		yield return new TwineDisplay( "ConfirmLocation" );
	}
	void passageInit_41()
	{
		// Second registration under the key StoryIncludes; Awake calls it after passageInit_31.
		Passages[ "StoryIncludes" ] = new TwinePassage( "StoryIncludes", new string[]
		{
		}, passageExecute_41 );
	}

	/// <summary>
	/// Lists four source story file names as plain text.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_41()
	{
		yield return new TwineText( "AfterStableDeath.tws" );
		yield return new TwineText( "Speakeasy0.tws" );
		yield return new TwineText( "SpeakeasyInBetween.tws" );
		yield return new TwineText( "ColumbusTower0.tws" );
	}

	void passageInit_42()
	{
		Passages[ "ColumbusTower0_ConfirmLocation" ] = new TwinePassage( "ColumbusTower0_ConfirmLocation", new string[]
		{
			"ConfirmLocation"
		}, passageExecute_42 );
	}

	/// <summary>
	/// Default ColumbusTower destination from Map, used until any Tommasso0 stage has been visited.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_42()
	{
		NextLocation = "ColumbusTower0_Description";
		yield return new TwineText( "\\" );

		WalkingText = "ColumbusTower0_WalkingText0";
		yield return new TwineText( "\\" );

		MapText = "ColumbusTower0_MapText";
		yield return new TwineText( "\\" );

		// Of the ColumbusTower confirm passages, only this one writes ColumbusTowerFound.
		ColumbusTowerFound = true;
		yield return new TwineText( "\\" );

		yield return new TwineDisplay( "ConfirmLocation" );
	}
	void passageInit_43()
	{
		Passages[ "ResetAllSpecificReactions" ] = new TwinePassage( "ResetAllSpecificReactions", new string[]
		{
			"Utils"
		}, passageExecute_43 );
	}

	/// <summary>
	/// Sets every item-specific reaction back to the current NegativeReaction. Reaction_Wallet is
	/// the only such variable assigned here, so an item that gets its own reaction variable would
	/// need its own line here as well.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_43()
	{
		yield return new TwineText( string.Empty );
		Reaction_Wallet = NegativeReaction;
	}
	void passageInit_44()
	{
		Passages[ "Tommasso0_WaitOrGo_ConfirmLocation" ] = new TwinePassage( "Tommasso0_WaitOrGo_ConfirmLocation", new string[]
		{
			"ConfirmLocation"
		}, passageExecute_44 );
	}

	/// <summary>
	/// Differs from ColumbusTower0_ConfirmLocation only in NextLocation and in leaving
	/// ColumbusTowerFound unchanged; the walk text and map text are shared.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_44()
	{
		NextLocation = "Tommasso0_WaitOrGo";
		yield return new TwineText( "\\" );

		WalkingText = "ColumbusTower0_WalkingText0";
		yield return new TwineText( "\\" );

		MapText = "ColumbusTower0_MapText";
		yield return new TwineText( "\\" );
		yield return new TwineText( "\\" );

		yield return new TwineDisplay( "ConfirmLocation" );
	}
	void passageInit_45()
	{
		Passages[ "Notes" ] = new TwinePassage( "Notes", new string[]
		{
			"Utils"
		}, passageExecute_45 );
	}

	/// <summary>
	/// Outputs nothing until the apartment search has set AfterStableDeath_SearchComplete. After
	/// that it displays the item list, whose links follow the two reaction variables.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_45()
	{
		if( AfterStableDeath_SearchComplete == true )
		{
			yield return new TwineText( "\\" );
			yield return new TwineDisplay( "AfterStableDeath_SearchList" );
		}
	}
	void passageInit_46()
	{
		Passages[ "Tommasso0_Outside_ConfirmLocation" ] = new TwinePassage( "Tommasso0_Outside_ConfirmLocation", new string[]
		{
			"ConfirmLocation"
		}, passageExecute_46 );
	}

	/// <summary>
	/// Map's target once Tommasso0_Outside has been visited; the arrival is that same passage.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_46()
	{
		NextLocation = "Tommasso0_Outside";
		yield return new TwineText( "\\" );

		WalkingText = "ColumbusTower0_WalkingText0";
		yield return new TwineText( "\\" );

		MapText = "ColumbusTower0_MapText";
		yield return new TwineText( "\\" );
		yield return new TwineText( "\\" );

		yield return new TwineDisplay( "ConfirmLocation" );
	}
	void passageInit_47()
	{
		Passages[ "Tommasso0_OutsideFail_ConfirmLocation" ] = new TwinePassage( "Tommasso0_OutsideFail_ConfirmLocation", new string[]
		{
			"ConfirmLocation"
		}, passageExecute_47 );
	}

	/// <summary>
	/// Map's target once Tommasso0_OutsideFail has been visited. Map tests that stage first, so it
	/// takes precedence over the other two.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_47()
	{
		NextLocation = "Tommasso0_OutsideFail";
		yield return new TwineText( "\\" );

		WalkingText = "ColumbusTower0_WalkingText0";
		yield return new TwineText( "\\" );

		MapText = "ColumbusTower0_MapText";
		yield return new TwineText( "\\" );
		yield return new TwineText( "\\" );

		yield return new TwineDisplay( "ConfirmLocation" );
	}
	void passageInit_48()
	{
		Passages[ "Speakeasy0_WalkingText0" ] = new TwinePassage( "Speakeasy0_WalkingText0", new string[]
		{
		}, passageExecute_48 );
	}

	/// <summary>
	/// Walk text named by Speakeasy0_ConfirmLocation and displayed by Walking.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_48()
	{
		yield return new TwineText( "On the short walk over, I thought more about the previous night, but I couldn't make heads or tails of anything. " +
			"I was still clouded in my thoughts when I got to the speakeasy." );
	}

	void passageInit_49()
	{
		Passages[ "Speakeasy0_MapText" ] = new TwinePassage( "Speakeasy0_MapText", new string[]
		{
		}, passageExecute_49 );
	}

	/// <summary>
	/// Map text named by Speakeasy0_ConfirmLocation and by SpeakeasyInBetween_ConfirmLocation.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_49()
	{
		yield return new TwineText( "Wilton & Wilson's is a local speakeasy. It's not very busy, but Frankie's always behind the bar. " +
			"Usually he's a good ear, and he also has connections to just about everyone in the city." );
	}

	void passageInit_50()
	{
		Passages[ "Speakeasy0_Flirt" ] = new TwinePassage( "Speakeasy0_Flirt", new string[]
		{
			"Conversation"
		}, passageExecute_50 );
	}

	/// <summary>
	/// Speakeasy0_Flirt and Speakeasy0_Shout both continue the sentence left open in
	/// Speakeasy0_GrabbedPhone, then display Speakeasy0_AndDickey, so the call ends the same way
	/// whichever was picked.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_50()
	{
		yield return new TwineText( "and he was always a sap for a flirt, so he eventually agreed between bashful giggles." );
		yield return new TwineText( string.Empty );
		yield return new TwineDisplay( "Speakeasy0_AndDickey" );
	}

	void passageInit_51()
	{
		Passages[ "Speakeasy0_Search0" ] = new TwinePassage( "Speakeasy0_Search0", new string[]
		{
			"Search"
		}, passageExecute_51 );
	}

	/// <summary>
	/// A count of 1 describes the bar; later counts say there is nothing else to see.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_51()
	{
		if( visited( "Speakeasy0_Search0" ) == 1 )
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "I took a good look at the joint. Frankie stood behind a zinc bar that only had three metal stools. Flickering gas lamps -- one on either side of the bar -- " +
				"gave the place a warm feel, despite the old green walls. The darkened corners held some round tables, though I couldn't remember the last " +
				"time I'd seen them used. The cigarette smoke wrapped the whole place in a whispy velvet." );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "I looked around some more, but there wasn't much else to see in this place." );
		}

		yield return new TwineText( "\\" );
		// Before Speakeasy0_Leave has been visited, the page ends with the Frankie, Search and
		// Notes set; afterwards it ends with the leave set, which adds Malone and Map.
		if( visited( "Speakeasy0_Leave" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineDisplay( "Speakeasy0_LeaveLinks" );
			yield return new TwineText( "\\" );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineDisplay( "Speakeasy0_Links" );
			yield return new TwineText( "\\" );
		}

		yield return new TwineText( "\\" );
	}

	void passageInit_52()
	{
		Passages[ "Speakeasy0_TookCigarette" ] = new TwinePassage( "Speakeasy0_TookCigarette", new string[]
		{
			"Location",
			"Speakeasy"
		}, passageExecute_52 );
	}

	/// <summary>
	/// Speakeasy0_TookCigarette and Speakeasy0_DidntTakeCigarette both end by displaying
	/// Speakeasy0_Links.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_52()
	{
		yield return new TwineText( "and I took it. Why stop at just one vice? It was his sign he wanted to start a conversation." );
		yield return new TwineText( string.Empty );
		yield return new TwineDisplay( "Speakeasy0_Links" );
	}

	void passageInit_53()
	{
		Passages[ "Speakeasy0_AndDickey" ] = new TwinePassage( "Speakeasy0_AndDickey", new string[]
		{
			"Conversation"
		}, passageExecute_53 );
	}

	/// <summary>
	/// Closes the Malone call and leads to Speakeasy0_Leave. Leave and LeaveLinks count the call as
	/// made once Speakeasy0_GrabbedPhone has been visited.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_53()
	{
		yield return new TwineText( "\"And Malone\", I concluded. \"Don't let the other blues know what you're working. Not sure why they aren't taking this butler serious, " +
			"but I'd rather not take chances\". " +
			"He promised he would, though he couldn't get to the hospital until later that night. I said that was fine and hung up the telephone." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "Speakeasy0_Leave" );
	}

	void passageInit_54()
	{
		Passages[ "Speakeasy0_GrabbedPhone" ] = new TwinePassage( "Speakeasy0_GrabbedPhone", new string[]
		{
			"Conversation"
		}, passageExecute_54 );
	}

	/// <summary>
	/// Reached from the Malone link in Speakeasy0_LeaveLinks. Visiting it is what LeaveLinks and
	/// Speakeasy0_Leave test, and that visit removes the Malone link.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_54()
	{
		Global_Conversing = "Malone";
		yield return new TwineText( "Malone was a senior coroner for the SFPD and one of my few friends on the force." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "\"Marleau!\", his gravely voice sounded amiable over the wire. \"One of them husbands you're always snooping on finally get whacked by his dame?\"" );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "I gave him just the facts he needed and asked him to personally do the Stable examination. Apparently it had already been done by one of the younger " +
			"coroners -- called natural causes, just like on the scene. I said I wanted him to redo it..." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "and he was always a sap for a flirt...", "and he was always a sap for a flirt...", "Speakeasy0_Flirt" );
		yield return new TwineLink( "and some shouting through the phone...", "and some shouting through the phone...", "Speakeasy0_Shout" );
	}

	void passageInit_55()
	{
		Passages[ "Speakeasy0_MoreGin" ] = new TwinePassage( "Speakeasy0_MoreGin", new string[]
		{
			"Conversation"
		}, passageExecute_55 );
	}

	/// <summary>
	/// The visit count picks one of five texts and decides the links. Counts above 5 match none of
	/// the branches, so only the links that follow are output.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_55()
	{
		if( visited( "Speakeasy0_MoreGin" ) == 1 )
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "I reached for more gin and downed the two fingers. My nerves needed a good steeling before opening another one of those cream envelopes." );
		}
		else if( visited( "Speakeasy0_MoreGin" ) == 2 )
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "Another round? Why not, I thought. Delaying that envelope felt better than opening it." );
		}
		else if( visited( "Speakeasy0_MoreGin" ) == 3 )
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "Aotnehr rooodn? Wyh nto, I thott. Dontwannaopenittoosoon!" );
		}
		else if( visited( "Speakeasy0_MoreGin" ) == 4 )
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "Who can even drink this much?! I'm a noir detective BABYDOLL!" );
		}
		else if( visited( "Speakeasy0_MoreGin" ) == 5 )
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "I woke up drooling on the bar with a mean cramp in my shoulder. Frankie was chuckling. " +
				"He was a good sport, but refused to serve me any more liquor." );
		}

		yield return new TwineText( "\\" );
		yield return new TwineText( string.Empty );

		// The gin link stays for counts 1 to 4; from count 5 on, Frankie's refusal takes effect
		// and it is left out.
		if( visited( "Speakeasy0_MoreGin" ) < 5 )
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "I reached for more gin...", "I reached for more gin...", "Speakeasy0_MoreGin" );
		}

		yield return new TwineText( "\\" );
		// The envelope links appear for counts below 3 and from 5 up, so at counts 3 and 4 the
		// only way on is more gin. Example: the fourth drink shows only the gin link; the fifth
		// shows the wake-up text and the envelope links.
		if( visited( "Speakeasy0_MoreGin" ) < 3 || visited( "Speakeasy0_MoreGin" ) >= 5 )
		{
			yield return new TwineText( "\\" );
			// Once Speakeasy0_EnvelopeWho has been visited, the question is not offered again.
			if( !visited( "Speakeasy0_EnvelopeWho" ) )
			{
				yield return new TwineLink( "I asked how it got here...", "I asked how it got here...", "Speakeasy0_EnvelopeWho" );
			}
			yield return new TwineLink( "I opened the envelope...", "I opened the envelope...", "Speakeasy0_EnvelopeOpen" );
		}

	}

	void passageInit_56()
	{
		Passages[ "Speakeasy0_EnvelopeWho" ] = new TwinePassage( "Speakeasy0_EnvelopeWho", new string[]
		{
			"Conversation"
		}, passageExecute_56 );
	}

	/// <summary>
	/// Offers the open link, plus the gin link while Speakeasy0_MoreGin's count is below 5, the
	/// same limit MoreGin uses for itself.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_56()
	{
		yield return new TwineText( "I asked how it got here. \"Contrary to what you might believe, I do leave this joint sometimes. When I came back " +
			"to open today, it was just laying under the door\", he explained." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "I opened the envelope...", "I opened the envelope...", "Speakeasy0_EnvelopeOpen" );
		if( visited( "Speakeasy0_MoreGin" ) < 5 )
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "I reached for more gin...", "I reached for more gin...", "Speakeasy0_MoreGin" );
		}

		// Most Frankie conversation passages end with this display, so the means, motive and
		// opportunity questions stay available throughout.
		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}

	void passageInit_57()
	{
		Passages[ "Speakeasy0_TheoryBunk" ] = new TwinePassage( "Speakeasy0_TheoryBunk", new string[]
		{
			"Popup",
			"ButlerNote"
		}, passageExecute_57 );
	}

	/// <summary>
	/// The text ends mid-sentence and Speakeasy0_ContinuedReading supplies the rest.
	/// Speakeasy0_TheoryGood does the same with its own lead-in, so ContinuedReading must read as
	/// the continuation of both.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_57()
	{
		yield return new TwineText( "His theory didn't convince me. Something had sure smelled that night -- murder, though? That sounded bunk." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "But, the second leaf continued, the butler was so convinced that " );
		yield return new TwineDisplay( "Speakeasy0_ContinuedReading" );
	}

	void passageInit_58()
	{
		Passages[ "Speakeasy0_NoteBad" ] = new TwinePassage( "Speakeasy0_NoteBad", new string[]
		{
			"Popup",
			"ButlerNote"
		}, passageExecute_58 );
	}

	/// <summary>
	/// Same construction as Speakeasy0_NoteGood: its short lead-in is finished by the displayed
	/// Speakeasy0_ContinuedReading1.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_58()
	{
		yield return new TwineText( "Was it even related to Stable's death? " );
		yield return new TwineDisplay( "Speakeasy0_ContinuedReading1" );
	}

	void passageInit_59()
	{
		Passages[ "Speakeasy0_Doubts" ] = new TwinePassage( "Speakeasy0_Doubts", new string[]
		{
			"Popup",
			"ButlerNote"
		}, passageExecute_59 );
	}

	/// <summary>
	/// Speakeasy0_Doubts and Speakeasy0_OntoSomething both end at Speakeasy0_Leave.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_59()
	{
		yield return new TwineText( "I had my doubts about his theory, but if a man wanted to waste his money, who was I to stop him?" );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "Speakeasy0_Leave" );
	}
	void passageInit_60()
	{
		Passages[ "Speakeasy0_Links" ] = new TwinePassage( "Speakeasy0_Links", new string[]
		{
			"Utils"
		}, passageExecute_60 );
	}

	/// <summary>
	/// Links used before leaving the bar: Frankie starts the first conversation at
	/// Speakeasy0_Frankie. After Speakeasy0_Leave, Speakeasy0_LeaveLinks takes over this role.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_60()
	{
		yield return new TwineLink( "Frankie", "Frankie", "Speakeasy0_Frankie" );
		yield return new TwineLink( "Search", "Search", "Speakeasy0_Search0" );
		yield return new TwineLink( "Notes", "Notes", "Speakeasy0_Notes" );
	}

	void passageInit_61()
	{
		Passages[ "Speakeasy0_Frankie" ] = new TwinePassage( "Speakeasy0_Frankie", new string[]
		{
			"Conversation"
		}, passageExecute_61 );
	}

	/// <summary>
	/// Sets the conversation label, then points NegativeReaction at Frankie's reaction passage
	/// before any description, so items shown during this conversation provoke him.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_61()
	{
		Global_Conversing = "Frankie";

		yield return new TwineText( "\\" );

		// Same value that Start already set; assigning it again here puts it back when this
		// conversation opens.
		NegativeReaction = "Speakeasy0_Frankie_NegativeReaction";
		yield return new TwineText( "\\" );

		yield return new TwineText( "Frankie Barber was six-foot-something, a little round, and with only " +
			"whispy greys left circling his head. Just below them, a mouth that seldom held anything but a smile -- a rarity in this town. " +
			"He and that smile were almost always behind this bar, and I was usually with them, hearing stories from his old baseball career." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "Speakeasy0_NaturalCauses" );
		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}

	void passageInit_62()
	{
		Passages[ "Speakeasy0_NaturalCauses" ] = new TwinePassage( "Speakeasy0_NaturalCauses", new string[]
		{
			"Conversation"
		}, passageExecute_62 );
	}

	/// <summary>
	/// Offers the envelope and more gin. This gin link has no visit-count limit, unlike the ones in
	/// Envelope and EnvelopeWho.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_62()
	{
		yield return new TwineText( "\"Natural causes then\", he said after I'd spun the night's yarn between mouthfulls of gin. " +
			"I nodded with a grunt and Frankie refilled the glass as soon as it touched the counter." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "\"But you don't buy it?\"" );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "I let the warm liquor wash down my throat, then sighed: " +
			"\"Maybe just disappointed. I had hoped to score a case out of this mess. Or, at least, grab a free meal. I'm oh-for-two on the night\"." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "\"How about batting five hundred?\", he smiled, then reached under the bar and brandished a cream colored envelope. " +
			"\"This came with your name on it. Using this as your office address now?\" He tossed the envelope onto the counter." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "I reached for the envelope...", "I reached for the envelope...", "Speakeasy0_Envelope" );
		yield return new TwineLink( "I reached for more gin...", "I reached for more gin...", "Speakeasy0_MoreGin" );

		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}

	void passageInit_63()
	{
		Passages[ "Speakeasy0_Code" ] = new TwinePassage( "Speakeasy0_Code", new string[]
		{
			"Location",
			"Speakeasy"
		}, passageExecute_63 );
	}

	/// <summary>
	/// Follows Speakeasy0_Description. Both cigarette links continue the trailing sentence and end
	/// at Speakeasy0_Links.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_63()
	{
		yield return new TwineText( "I banged the code on the door -- three knocks, wait a beat, then two more. Frankie Barber opened it and stood on the other side with " +
			"his persistent grin. \"Another wet breakfast, P.C.?\", he said knowingly. I shook my head but couldn't help smiling, walked past him, and sat at the bar as he closed " +
			"the door. The only light left was the small lamps on the counter, and Frankie's cigarette once he lit up. He offered one to me..." );

		yield return new TwineText( string.Empty );
		yield return new TwineLink( "and I took it...", "and I took it...", "Speakeasy0_TookCigarette" );
		yield return new TwineLink( "but I declined...", "but I declined...", "Speakeasy0_DidntTakeCigarette" );
	}

	void passageInit_64()
	{
		Passages[ "Speakeasy0_Description" ] = new TwinePassage( "Speakeasy0_Description", new string[]
		{
			"Location",
			"Speakeasy"
		}, passageExecute_64 );
	}

	/// <summary>
	/// Arrival passage named in NextLocation by Speakeasy0_ConfirmLocation.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_64()
	{
		yield return new TwineText( "Wilton & Wilson's was housed in a squat red-brick building with old travel posters " +
			"covering wide windows. The big metal entrance showed faded yellow letters, with enough of them missing to no longer be " +
			"English. It was a poor front for an advertising agency, but in this town, speakeasies didn't need much hiding." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "I banged the code...", "I banged the code...", "Speakeasy0_Code" );
	}

	void passageInit_65()
	{
		Passages[ "Speakeasy0_Shout" ] = new TwinePassage( "Speakeasy0_Shout", new string[]
		{
			"Conversation"
		}, passageExecute_65 );
	}

	IEnumerable<TwineOutput> passageExecute_65()
	{
		yield return new TwineText( "and some shouting through the phone's mouthpiece got him to eventually agree." );
		yield return new TwineText( string.Empty );
		yield return new TwineDisplay( "Speakeasy0_AndDickey" );
	}

	void passageInit_66()
	{
		Passages[ "Speakeasy0_ContinuedReading1" ] = new TwinePassage( "Speakeasy0_ContinuedReading1", new string[]
		{
			"Popup",
			"ButlerNote"
		}, passageExecute_66 );
	}

	/// <summary>
	/// Shared continuation of Speakeasy0_NoteGood and Speakeasy0_NoteBad; it offers the two final
	/// reactions to the offer.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_66()
	{
		yield return new TwineText( "The butler had no doubts that it was." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "The third leaf held the offer. With the money left to him by Stable, the butler felt a duty to find the killer. " +
			"Knowing my profession, and being in my presense the whole time I had been in the house, he was both convinced that I didn't murder his late master, " +
			"and that I'd make a good alternative to the listless police. He'd pay a daily fee plus expenses, and the portrait he included of Ulysses Grant showed he was good for it." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "I had my doubts about his theory...", "I had my doubts about his theory...", "Speakeasy0_Doubts" );
		yield return new TwineLink( "I thought he might be onto something...", "I thought he might be onto something...", "Speakeasy0_OntoSomething" );
	}

	void passageInit_67()
	{
		Passages[ "Speakeasy0_ContinuedReading" ] = new TwinePassage( "Speakeasy0_ContinuedReading", new string[]
		{
			"Popup",
			"ButlerNote"
		}, passageExecute_67 );
	}

	/// <summary>
	/// Shared continuation of Speakeasy0_TheoryBunk and Speakeasy0_TheoryGood; its first words
	/// finish their sentence.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_67()
	{
		yield return new TwineText( "he had spent the night pleading with SF's finest to look into it further. " +
			"They claimed no reason to suspect foul play and gave him the boot." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "Dejected, he slumped home in the early morning, only to find a note pinned to " +
			"his door. It told him to skip town within the week, or he'd never skip again. He fled, but he wouldn't let the case drop " +
			"-- now certain the note was tied to his rant at the station. Someone didn't want him meddling." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "I wondered about the note." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "Maybe it had been murder...", "Maybe it had been murder...", "Speakeasy0_NoteGood" );
		yield return new TwineLink( "Was it even related...", "Was it even related...", "Speakeasy0_NoteBad" );
	}

	void passageInit_68()
	{
		Passages[ "Speakeasy0_Envelope" ] = new TwinePassage( "Speakeasy0_Envelope", new string[]
		{
			"Conversation"
		}, passageExecute_68 );
	}

	/// <summary>
	/// The open link is always offered; the ask-how link only until Speakeasy0_EnvelopeWho has been
	/// visited; the gin link only while Speakeasy0_MoreGin's count is below 5.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_68()
	{
		yield return new TwineText( "reached for the envelope. Sure enough, in the same lettering as had appeared at my door, the it said Phyllis Cadence Marleau. \"Never " +
			"knew that was behind the P.C.\", Barber chuckled. \"It's cute\"." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "I rolled my eyes and... " );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "I opened the envelope...", "I opened the envelope...", "Speakeasy0_EnvelopeOpen" );

		if( !visited( "Speakeasy0_EnvelopeWho" ) )
		{
			yield return new TwineLink( "I asked how it got here...", "I asked how it got here...", "Speakeasy0_EnvelopeWho" );
		}

		yield return new TwineText( "\\" );

		if( visited( "Speakeasy0_MoreGin" ) < 5 )
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "I reached for more gin...", "I reached for more gin...", "Speakeasy0_MoreGin" );
		}

		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}

	void passageInit_69()
	{
		Passages[ "Speakeasy0_EnvelopeOpen" ] = new TwinePassage( "Speakeasy0_EnvelopeOpen", new string[]
		{
			"Popup",
			"ButlerNote"
		}, passageExecute_69 );
	}

	/// <summary>
	/// Clears Global_Conversing to an empty string when the letter is opened. From here the theory
	/// links run through the letter passages and end at Speakeasy0_Leave.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_69()
	{
		Global_Conversing = "";
		yield return new TwineText( "I opened the envelope with a fingernail and removed three leaves of paper and a fifty dollar bill." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "The letter held the same handwriting as the invitation from Stable, though its message more lengthy and desperate than " +
			"the original. It had come from Stable's butler, who apparently loved needless embelishment and emotional descriptions. The short of it was he " +
			"didn't believe Stable fell victim to such a trivial flu -- Stable had been sick, but not that sick. " +
			"Someone in the house must have killed him, the first leaf finally concluded." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "His theory didn't convince me...", "His theory didn't convince me...", "Speakeasy0_TheoryBunk" );
		yield return new TwineLink( "Something had seemed cuckoo that night...", "Something had seemed cuckoo that night...", "Speakeasy0_TheoryGood" );
	}

	void passageInit_70()
	{
		Passages[ "Speakeasy0_Leave" ] = new TwinePassage( "Speakeasy0_Leave", new string[]
		{
			"Location",
			"Speakeasy"
		}, passageExecute_70 );
	}

	/// <summary>
	/// Builds the farewell from two visits: Speakeasy0_GrabbedPhone, the Malone call, and
	/// Speakeasy0_ConverseFrankie1. With neither visited it names both tasks, with one visited it
	/// names the other, and with both visited it says the player can go.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_70()
	{
		// The thanks for the tip is added only after Speakeasy0_Lazio1 has been visited.
		if( visited( "Speakeasy0_Lazio1" ) )
		{
			yield return new TwineText( "I thanked him again for the juice. " );
		}
		// Visiting this passage also switches Map's Speakeasy link and the links in
		// Speakeasy0_Search0 to their after-leaving versions.
		if( !visited( "Speakeasy0_GrabbedPhone" ) && !visited( "Speakeasy0_ConverseFrankie1" ) )
		{
			yield return new TwineText( "I pocketed the cash and the note. Now I just had two things I needed to do before leaving: ring " +
				"up coroner Dickey Malone and see if Frankie had any leads on the suspects." );
		}
		else if( !visited( "Speakeasy0_GrabbedPhone" ) )
		{
			yield return new TwineText( "Now I just needed to talk to Malone." );
		}
		else if( !visited( "Speakeasy0_ConverseFrankie1" ) )
		{
			yield return new TwineText( "Now I just needed to talk to Frankie." );
		}
		else
		{
			yield return new TwineText( "Now I could be on my way." );
		}

		yield return new TwineText( string.Empty );
		yield return new TwineDisplay( "Speakeasy0_LeaveLinks" );
	}

	void passageInit_71()
	{
		Passages[ "Speakeasy0_LazioAll" ] = new TwinePassage( "Speakeasy0_LazioAll", new string[]
		{
			"Conversation"
		}, passageExecute_71 );
	}

	/// <summary>
	/// Its opening words depend on whether the others were described first. Its link to
	/// Speakeasy0_Lazio1 is what unlocks the ColumbusTower link on the map.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_71()
	{
		if( visited( "Speakeasy0_Others" ) )
		{
			yield return new TwineText( "I thanked him, then " );
		}
		else
		{
			yield return new TwineText( "I " );
		}
		yield return new TwineText( "asked about the man at the fireplace. He had said his name was Paolo Lazio, and " +
			"I gathered he was Stable's booze source. That narrowed it down for Frankie." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "\"Yeah\", he replied. \"Feri's boy\"." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "\"Jerry Feri?\", I asked incredulously. \"That's some serious racket\"." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "\"He's one serious gangster, lady. I don't know if I'd chase after him if I were you\"." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "I told Frankie to continue...", "I told Frankie to continue...", "Speakeasy0_Lazio1" );

		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}
	void passageInit_72()
	{
		Passages[ "Speakeasy0_Lazio1" ] = new TwinePassage( "Speakeasy0_Lazio1", new string[]
		{
			"Conversation"
		}, passageExecute_72 );
	}

	/// <summary>
	/// Sets CanTravelColumbusTower before any output, so the next run of Map offers the
	/// ColumbusTower link.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_72()
	{
		CanTravelColumbusTower = true;

		yield return new TwineText( "\\" );

		yield return new TwineText( "I told Frankie to continue: \"Where can I find this guy?\"" );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "\"He's a pretty big fish that won't be swimming in just any pond. But you could start at the " +
			"Sentinal Building in North Beach. There's a diner in the lobby that he co-owns -- maybe " +
			"those guys can tell you where he is\"." );
		yield return new TwineText( string.Empty );

		// Once the others have been described, only the farewell is left to offer.
		if( visited( "Speakeasy0_Others" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "I thanked him again...", "I thanked him again...", "Speakeasy0_Leave" );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "I thanked him, then described the others...", "I thanked him, then described the others...", "Speakeasy0_Others" );
		}

		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}

	void passageInit_73()
	{
		Passages[ "Speakeasy0_DidntTakeCigarette" ] = new TwinePassage( "Speakeasy0_DidntTakeCigarette", new string[]
		{
			"Location",
			"Speakeasy"
		}, passageExecute_73 );
	}

	IEnumerable<TwineOutput> passageExecute_73()
	{
		yield return new TwineText( "but I declined. That wasn't the vice I wanted right now. " +
			"Though it was his sign he wanted to start a conversation." );
		yield return new TwineText( string.Empty );
		yield return new TwineDisplay( "Speakeasy0_Links" );
	}

	void passageInit_74()
	{
		Passages[ "Speakeasy0_Notes" ] = new TwinePassage( "Speakeasy0_Notes", new string[]
		{
			"Notes"
		}, passageExecute_74 );
	}

	/// <summary>
	/// Shows the item list through Notes, followed by a link back.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_74()
	{
		yield return new TwineDisplay( "Notes" );
		// The Back target is previous(), the passage shown before this one.
		yield return new TwineLink( "Back", "Back", previous() );
	}

	void passageInit_75()
	{
		Passages[ "Speakeasy0_OntoSomething" ] = new TwinePassage( "Speakeasy0_OntoSomething", new string[]
		{
			"Popup",
			"ButlerNote"
		}, passageExecute_75 );
	}

	IEnumerable<TwineOutput> passageExecute_75()
	{
		yield return new TwineText( "I thought he might be onto something, and this was the case I had yearned for. " +
			"So why not pursue it?" );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "...", "...", "Speakeasy0_Leave" );
	}

	void passageInit_76()
	{
		Passages[ "Speakeasy0_TheoryGood" ] = new TwinePassage( "Speakeasy0_TheoryGood", new string[]
		{
			"Popup",
			"ButlerNote"
		}, passageExecute_76 );
	}

	/// <summary>
	/// Counterpart of Speakeasy0_TheoryBunk with a different lead-in into
	/// Speakeasy0_ContinuedReading.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_76()
	{
		yield return new TwineText( "Something had seemed cuckoo that night. Could it have been murder?" );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "The second leaf followed the butler to a police station, where " );
		yield return new TwineDisplay( "Speakeasy0_ContinuedReading" );
	}

	void passageInit_77()
	{
		Passages[ "Speakeasy0_NoteGood" ] = new TwinePassage( "Speakeasy0_NoteGood", new string[]
		{
			"Popup",
			"ButlerNote"
		}, passageExecute_77 );
	}

	/// <summary>
	/// Counterpart of Speakeasy0_NoteBad; both display Speakeasy0_ContinuedReading1.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_77()
	{
		yield return new TwineText( "Maybe it had been murder. " );
		yield return new TwineDisplay( "Speakeasy0_ContinuedReading1" );
	}

	void passageInit_78()
	{
		Passages[ "Speakeasy0_ConverseFrankie1" ] = new TwinePassage( "Speakeasy0_ConverseFrankie1", new string[]
		{
			"Conversation"
		}, passageExecute_78 );
	}

	/// <summary>
	/// Leads conversation. It sets KnowsLazio and resets numLeads to 0 each time it runs. Visiting
	/// it is what Leave and LeaveLinks test, and afterwards the Frankie link leads to
	/// Speakeasy0_ConverseWithFrankieMore.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_78()
	{
		Global_Conversing = "Frankie";
		KnowsLazio = true;
		numLeads = 0;

		yield return new TwineText( "\"I gotta chase this up\", I said. \"Help me with some leads?\"" );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "\"If you're ever stuck, you always know who to come to\", he replied. I appreciated that." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "I asked about the man at the fireplace...", "I asked about the man at the fireplace...", "Speakeasy0_Lazio" );
		yield return new TwineLink( "I gave him descriptions of the others...", "I gave him descriptions of the others...", "Speakeasy0_Others" );

		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}

	void passageInit_79()
	{
		Passages[ "Speakeasy0_Lazio" ] = new TwinePassage( "Speakeasy0_Lazio", new string[]
		{
			"Conversation"
		}, passageExecute_79 );
	}

	/// <summary>
	/// Adds one lead per run. Example: after ConverseFrankie1 has set numLeads to 0, the first
	/// visit here gives 1.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_79()
	{
		yield return new TwineText( "" );
		KnowsLazio = true;
		numLeads += 1;

		yield return new TwineText( "I asked about the man at the fireplace, describing all I remembered. " );
		// KnowsLazio was set true just above, so Speakeasy0_LazioAll is always displayed after the
		// opening words.
		if( KnowsLazio == true )
			yield return new TwineDisplay( "Speakeasy0_LazioAll" );

		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}

	void passageInit_80()
	{
		Passages[ "Speakeasy0_Frankie_GuiltyFactors" ] = new TwinePassage( "Speakeasy0_Frankie_GuiltyFactors", new string[]
		{
			"Utils"
		}, passageExecute_80 );
	}

	/// <summary>
	/// The three questions, each leading to Frankie's denial and a Contradict link.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_80()
	{
		yield return new TwineLink( "Ask about means...", "Ask about means...", "Speakeasy0_Frankie_Means" );
		yield return new TwineLink( "Ask about motivations...", "Ask about motivations...", "Speakeasy0_Frankie_Motive" );
		yield return new TwineLink( "Ask about opportunity...", "Ask about opportunity...", "Speakeasy0_Frankie_Opportunity" );
	}

	void passageInit_81()
	{
		Passages[ "Speakeasy0_ConverseWithFrankieMore" ] = new TwinePassage( "Speakeasy0_ConverseWithFrankieMore", new string[]
		{
			"Conversation"
		}, passageExecute_81 );
	}

	/// <summary>
	/// Frankie's target after the leads conversation; both ways out end at Speakeasy0_Leave.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_81()
	{
		Global_Conversing = "Frankie";

		yield return new TwineText( "\\" );
		yield return new TwineText( "I didn't have any more information I could ask from Frankie, but " +
			"sometimes I just wanted to hear his stories." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "Now was one of those times...", "Now was one of those times...", "Speakeasy0_FrankieMoreStuff" );
		yield return new TwineLink( "But I had to get going...", "But I had to get going...", "Speakeasy0_Leave" );

		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}

	void passageInit_82()
	{
		Passages[ "Speakeasy0_FrankieMoreStuff" ] = new TwinePassage( "Speakeasy0_FrankieMoreStuff", new string[]
		{
			"Conversation"
		}, passageExecute_82 );
	}

	/// <summary>
	/// Listening to stories changes no state and leads back to Speakeasy0_Leave.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_82()
	{
		yield return new TwineText( "Now was one of those times. So I sat and listened to Frankie wax about baseball for a while. It felt good." );

		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "Speakeasy0_Leave" );

		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}

	void passageInit_83()
	{
		Passages[ "Speakeasy0_Others" ] = new TwinePassage( "Speakeasy0_Others", new string[]
		{
			"Conversation"
		}, passageExecute_83 );
	}

	/// <summary>
	/// Mirror of Speakeasy0_LazioAll. If Speakeasy0_Lazio1 was visited first, this passage thanks
	/// him and links to Leave; otherwise it links to LazioAll, so both topics are covered before
	/// the farewell.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_83()
	{
		if( visited( "Speakeasy0_Lazio1" ) )
		{
			yield return new TwineText( "I thanked him, then described the others" );
		}
		else
		{
			yield return new TwineText( "I gave him descriptions of the others" );
		}

		yield return new TwineText( " -- what I remembered anyway. There had been a black girl picking at the ivory and " +
			"an old priest thumbing his rosary. The descriptions weren't much to go on, but old Frankie had many connections. He said he'd " +
			"see what he could find and that I should come back later." );
		yield return new TwineText( string.Empty );

		if( visited( "Speakeasy0_Lazio1" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "I thanked him again...", "I thanked him again...", "Speakeasy0_Leave" );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "I thanked him, then asked about the man...", "I thanked him, then asked about the man...", "Speakeasy0_LazioAll" );
		}

		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}

	void passageInit_84()
	{
		Passages[ "Speakeasy0_Frankie_Opportunity" ] = new TwinePassage( "Speakeasy0_Frankie_Opportunity", new string[]
		{
			"Conversation"
		}, passageExecute_84 );
	}

	/// <summary>
	/// Each guilt-factor passage gives Frankie's claim and a Contradict link to a passage that
	/// resets the item reactions and shows the item list.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_84()
	{
		yield return new TwineText( "I was just at the bar." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "Contradict", "Contradict", "Speakeasy0_Frankie_Contradict_Opportunity" );

		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}

	void passageInit_85()
	{
		Passages[ "Speakeasy0_Frankie_Motive" ] = new TwinePassage( "Speakeasy0_Frankie_Motive", new string[]
		{
			"Conversation"
		}, passageExecute_85 );
	}

	/// <summary>
	/// Once Speakeasy0_Frankie_YouCaughtMe_Motive has been visited, Frankie admits the motive and
	/// no Contradict link is offered.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_85()
	{
		if( visited( "Speakeasy0_Frankie_YouCaughtMe_Motive" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "Yes, I told you, I had a reason to kill him. But that doesn't mean I'd done it now!" );
			yield return new TwineText( string.Empty );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "I had no reason to kill him." );
			yield return new TwineText( string.Empty );

			yield return new TwineLink( "Contradict", "Contradict", "Speakeasy0_Frankie_Contradict_Motive" );
		}

		yield return new TwineText( "\\" );
		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}

	void passageInit_86()
	{
		Passages[ "Speakeasy0_Frankie_Means" ] = new TwinePassage( "Speakeasy0_Frankie_Means", new string[]
		{
			"Conversation"
		}, passageExecute_86 );
	}

	/// <summary>
	/// Claim with a Contradict link to Speakeasy0_Frankie_Contradict_Means.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_86()
	{
		yield return new TwineText( "I had don't even know how to shoot a gun." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "Contradict", "Contradict", "Speakeasy0_Frankie_Contradict_Means" );

		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}

	void passageInit_87()
	{
		Passages[ "Speakeasy0_Frankie_YouCaughtMe_Motive" ] = new TwinePassage( "Speakeasy0_Frankie_YouCaughtMe_Motive", new string[]
		{
			"Conversation"
		}, passageExecute_87 );
	}

	/// <summary>
	/// Reached by picking the wallet after Contradict_Motive has pointed Reaction_Wallet here.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_87()
	{
		yield return new TwineText( "\"What about this wallet?\", I asked." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "\"Okay okay, so I did have a reason to kill him. So what, I still didn't do it!\"" );
		yield return new TwineText( string.Empty );

		// Resets the wallet so that a later wallet pick upsets Frankie like any other item.
		Reaction_Wallet = NegativeReaction;
		yield return new TwineText( "\\" );
		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}

	void passageInit_88()
	{
		Passages[ "Speakeasy0_LeaveLinks" ] = new TwinePassage( "Speakeasy0_LeaveLinks", new string[]
		{
			"Utils"
		}, passageExecute_88 );
	}

	/// <summary>
	/// Map appears only when both Speakeasy0_GrabbedPhone and Speakeasy0_ConverseFrankie1 have been
	/// visited. Malone stays until the call is made, and Frankie leads to ConverseFrankie1 first
	/// and to ConverseWithFrankieMore afterwards.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_88()
	{
		if( visited( "Speakeasy0_GrabbedPhone" ) && visited( "Speakeasy0_ConverseFrankie1" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "Map", "Map", "Map" );
		}

		yield return new TwineText( "\\" );

		if( !visited( "Speakeasy0_GrabbedPhone" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "Malone", "Malone", "Speakeasy0_GrabbedPhone" );
		}

		yield return new TwineText( "\\" );

		if( !visited( "Speakeasy0_ConverseFrankie1" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "Frankie", "Frankie", "Speakeasy0_ConverseFrankie1" );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "Frankie", "Frankie", "Speakeasy0_ConverseWithFrankieMore" );
		}

		yield return new TwineText( "\\" );

		yield return new TwineLink( "Search", "Search", "Speakeasy0_Search0" );

		yield return new TwineLink( "Notes", "Notes", "Speakeasy0_Notes" );
	}

	void passageInit_89()
	{
		Passages[ "Speakeasy0_Frankie_Contradict_Means" ] = new TwinePassage( "Speakeasy0_Frankie_Contradict_Means", new string[]
		{
			"Contradict"
		}, passageExecute_89 );
	}

	/// <summary>
	/// Resets the item reactions so that every item, the wallet included, leads to
	/// NegativeReaction, then shows the list. With no specific reaction set for this claim, any
	/// pick upsets Frankie.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_89()
	{
		yield return new TwineDisplay( "ResetAllSpecificReactions" );

		yield return new TwineText( "\\" );
		yield return new TwineDisplay( "Notes" );
		yield return new TwineLink( "Never Mind", "Never Mind", "Speakeasy0_Frankie_Contradict_Nevermind" );
	}
	void passageInit_90()
	{
		Passages[ "Speakeasy0_Frankie_Contradict_Opportunity" ] = new TwinePassage( "Speakeasy0_Frankie_Contradict_Opportunity", new string[]
		{
			"Contradict"
		}, passageExecute_90 );
	}

	/// <summary>
	/// Same as Speakeasy0_Frankie_Contradict_Means: after the reset, every item leads to the
	/// negative reaction.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_90()
	{
		yield return new TwineDisplay( "ResetAllSpecificReactions" );

		yield return new TwineText( "\\" );
		yield return new TwineDisplay( "Notes" );
		yield return new TwineLink( "Never Mind", "Never Mind", "Speakeasy0_Frankie_Contradict_Nevermind" );
	}

	void passageInit_91()
	{
		Passages[ "Speakeasy0_Frankie_Contradict_Motive" ] = new TwinePassage( "Speakeasy0_Frankie_Contradict_Motive", new string[]
		{
			"Contradict"
		}, passageExecute_91 );
	}

	/// <summary>
	/// With the list displayed, the wallet leads to Speakeasy0_Frankie_YouCaughtMe_Motive and the
	/// six other items lead to the negative reaction.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_91()
	{
		yield return new TwineDisplay( "ResetAllSpecificReactions" );

		yield return new TwineText( "\\" );
		// Comes after the reset display so that the wallet target written here is the value left
		// for the list.
		Reaction_Wallet = "Speakeasy0_Frankie_YouCaughtMe_Motive";
		yield return new TwineText( "\\" );

		yield return new TwineDisplay( "Notes" );
		yield return new TwineLink( "Never Mind", "Never Mind", "Speakeasy0_Frankie_Contradict_Nevermind" );
	}

	void passageInit_92()
	{
		Passages[ "Speakeasy0_Frankie_NegativeReaction" ] = new TwinePassage( "Speakeasy0_Frankie_NegativeReaction", new string[]
		{
			"Conversation"
		}, passageExecute_92 );
	}

	/// <summary>
	/// Each run adds one to FrankieUpset, which Start set to 0.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_92()
	{
		FrankieUpset += 1;

		yield return new TwineText( "\\" );


		// 1 gives a baffled look, 2 gives a warning, and 3 or more gives YOU LOSE! with no links.
		// Example: wrong picks under the means, motive and opportunity contradictions reach 3 on
		// the third pick.
		if( FrankieUpset == 1 )
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "Frankie looked at me baffled that I would ask about something like that!" );
			yield return new TwineText( string.Empty );
			yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
		}
		else if( FrankieUpset == 2 )
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "Frankie's pretty butthurt, don't mess up again!" );
			yield return new TwineText( string.Empty );
			yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "YOU LOSE!" );
		}
	}

	void passageInit_93()
	{
		Passages[ "Speakeasy0_Frankie_Contradict_Nevermind" ] = new TwinePassage( "Speakeasy0_Frankie_Contradict_Nevermind", new string[]
		{
			"Conversation"
		}, passageExecute_93 );
	}

	/// <summary>
	/// Backing out of a contradiction changes no state and brings back the three questions.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_93()
	{
		yield return new TwineText( "I thought better of contradicting that statement." );
		yield return new TwineText( string.Empty );

		yield return new TwineDisplay( "Speakeasy0_Frankie_GuiltyFactors" );
	}
	void passageInit_94()
	{
		Passages[ "SpeakeasyInBetween_WalkingText" ] = new TwinePassage( "SpeakeasyInBetween_WalkingText", new string[]
		{
			"Location",
			"Speakeasy"
		}, passageExecute_94 );
	}

	/// <summary>
	/// Walk text named by SpeakeasyInBetween_ConfirmLocation. Unlike the other walk texts, it
	/// carries the Location and Speakeasy tags.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_94()
	{
		yield return new TwineText( "THen I strolled longer..." );
	}
	void passageInit_95()
	{
		Passages[ "SpeakeasyInBetween_Description" ] = new TwinePassage( "SpeakeasyInBetween_Description", new string[]
		{
			"Location",
			"Speakeasy"
		}, passageExecute_95 );
	}

	/// <summary>
	/// Return visit to the bar: Frankie goes straight to Speakeasy0_ConverseWithFrankieMore. Map
	/// offers this route only after Speakeasy0_Leave has been visited, so the Search link here
	/// leads to a search that ends with Speakeasy0_LeaveLinks.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_95()
	{
		yield return new TwineText( "Frankie was just standing there. Woohoo!" );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "Frankie", "Frankie", "Speakeasy0_ConverseWithFrankieMore" );
		yield return new TwineLink( "Search", "Search", "Speakeasy0_Search0" );
		yield return new TwineLink( "Map", "Map", "Map" );
	}
	void passageInit_96()
	{
		Passages[ "Tommasso0_Agree" ] = new TwinePassage( "Tommasso0_Agree", new string[]
		{
			"Conversation"
		}, passageExecute_96 );
	}

	/// <summary>
	/// Agreeing and disagreeing both go to Tommasso0_Outside, which tests visited() on this passage
	/// to word its recap.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_96()
	{
		yield return new TwineText( "but maybe this would get me closer to him. I agreed to look for the girl. \"Just stop your fooling with any broad\", I said." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "\"I'm a kidder\", he replied. \"You didn't think I'd actually yank you in?\" He laughed, completely destroying any empathy his story had built for him." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "...", "...", "Tommasso0_Outside" );

	}
	void passageInit_97()
	{
		Passages[ "Tommasso0_Frisk" ] = new TwinePassage( "Tommasso0_Frisk", new string[]
		{
			"Conversation"
		}, passageExecute_97 );
	}

	/// <summary>
	/// Visiting this passage is the record that the player holds his gun. Tommasso0_ContinueJokes,
	/// Tommasso0_TellMe, Tommasso0_Smack2 and Tommasso0_Rant all test it.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_97()
	{
		yield return new TwineText( "I frisked him, taking a cannon from his jacket. He didn't move a muscle -- still too far gone." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "...", "...", "Tommasso0_Stirring" );
	}

	void passageInit_98()
	{
		Passages[ "Tommasso0_NoSmack" ] = new TwinePassage( "Tommasso0_NoSmack", new string[]
		{
			"Conversation"
		}, passageExecute_98 );
	}

	/// <summary>
	/// The patient route. Visiting it changes the wording of Smack, AskStraight, Joked and Smack2
	/// further on.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_98()
	{
		yield return new TwineText( "I gave him time to come to, which took another half hour. When his groggy eyes finally opened, he didn't look surprised to see me. " +
			"He yawned, then smiled: \"Why don't I pour you off a growler to wet those soft lips?\"" );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "The first words out of his mouth were about my lips. Wish I could say he was the exception, but a woman detective is unheard of -- I'm never " +
			"taken seriously. And I don't think that'll change in a hundred years." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "Anyway, I needed him to talk..." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "so I asked him straight...", "so I asked him straight...", "Tommasso0_AskStraight" );
		yield return new TwineLink( "so I flirted back...", "so I flirted back...", "Tommasso0_Joked" );
		yield return new TwineLink( "but this time I smacked him...", "but this time I smacked him...", "Tommasso0_Smack" );
	}

	void passageInit_99()
	{
		Passages[ "Tommasso0_Joked" ] = new TwinePassage( "Tommasso0_Joked", new string[]
		{
			"Conversation"
		}, passageExecute_99 );
	}

	/// <summary>
	/// Builds its opening from the route taken. The lead-in sentence is added after
	/// Tommasso0_NotAngryAgain or Tommasso0_AngerAgain, since the link text from
	/// Tommasso0_UnwantedAdvances stops at "guard".
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_99()
	{
		if( visited( "Tommasso0_NotAngryAgain" ) || visited( "Tommasso0_AngerAgain" ) )
			yield return new TwineText( "Still, they seemed the only way past his guard, " );

		if( previous() == "Tommasso0_AskStraight" )
			yield return new TwineText( "S" );
		else
			yield return new TwineText( "s" );

		yield return new TwineText( "o I flirted back: \"" );

		if( previous() == "Tommasso0_AskStraight" )
		{
			yield return new TwineText( "Does that mean you'll go find him for me?" );
		}
		else
		{
			yield return new TwineText( "Maybe " );

			if( previous() == "Tommasso0_NoSmack" )
				yield return new TwineText( "that beer would" );
			else
				yield return new TwineText( "that'll" );

			yield return new TwineText( " help me with my figure" );
		}

		yield return new TwineText( "\". He laughed. It was still a doped laugh, but keeping him content might work best." );
		yield return new TwineText( string.Empty );

		// A direct arrival from NoSmack, or any route that skipped NoSmack, gets the long dodging
		// paragraph. Otherwise a route through the anger passages gets the short annoyed line, and
		// the remaining routes get the middle text.
		if( previous() == "Tommasso0_NoSmack" || !visited( "Tommasso0_NoSmack" ) )
			yield return new TwineText( "He began laying hard into the flirtations, but something didn't seem geniune about it. I finally put my finger on it: they were his way of dodging my questions. Well, I was growing tired of it." );
		else if( visited( "Tommasso0_NotAngryAgain" ) || visited( "Tommasso0_AngerAgain" ) )
			yield return new TwineText( "He kept up the flirtations, and I grew more annoyed." );
		else
			yield return new TwineText( "He continued the unwanted advances. Even though I could see through the schtick, I was growing tired it." );

		yield return new TwineText( string.Empty );
		yield return new TwineLink( "Still, I let the jokes continue...", "Still, I let the jokes continue...", "Tommasso0_ContinueJokes" );
		yield return new TwineLink( "So I stopped his dumb game...", "So I stopped his dumb game...", "Tommasso0_Rant" );
	}

	void passageInit_100()
	{
		Passages[ "Tommasso0_ContinueJokes" ] = new TwinePassage( "Tommasso0_ContinueJokes", new string[]
		{
			"Conversation"
		}, passageExecute_100 );
	}

	/// <summary>
	/// The gun link is offered only after Tommasso0_Frisk. Its link text opens a quote that
	/// Tommasso0_IHaveGun closes.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_100()
	{
		yield return new TwineText( "Still, I let the jokes continue for a while before Lazio was brought up again. In fact, the " +
			"punk brought him up. \"So, look\", he was about to make a proposition -- the laudanum had finally worn off. " +
			"\"I know where Lazio is, you want to know where Lazio is\"." );
		yield return new TwineText( string.Empty );

		if( visited( "Tommasso0_Frisk" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "\"And I have your gun\"...", "\"And I have your gun\"...", "Tommasso0_IHaveGun" );
		}

		yield return new TwineText( "\\" );

		yield return new TwineLink( "\"What do you want?...", "\"What do you want?...", "Tommasso0_Proposition" );
		yield return new TwineLink( "\"And you'll tell me...", "\"And you'll tell me...", "Tommasso0_TellMe" );
	}

	void passageInit_101()
	{
		Passages[ "Tommasso0_Proposition" ] = new TwinePassage( "Tommasso0_Proposition", new string[]
		{
			"Conversation"
		}, passageExecute_101 );
	}

	/// <summary>
	/// Sets Global_Conversing to "Tommasso" now that he gives his name.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_101()
	{
		Global_Conversing = "Tommasso";

		yield return new TwineText( "\\" );

		// Only an arrival from Tommasso0_ContinueJokes gets the question; the other sources,
		// TellMe, AskAboutLazio and PutAway, all end on a "listen" line.
		if( previous() == "Tommasso0_ContinueJokes" )
			yield return new TwineText( "\"What do you want?\", I asked." );
		else
			yield return new TwineText( "I listened." );

		yield return new TwineText( " He introduced himself as Genero Tommasso. Turned out, behind that shithead of a mask, he actually had a girl he was sweet on. " +
			"She was a torch singer at Louie's Legs on Taylor and Lombard. He knew her as Bella de Vine -- an eye-rolling stage name, but the only one she'd given. " +
			"Apparently they'd necked a few times, and she'd promised to leave the stage and marry him. Though a few days ago, she'd gone missing." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "\"Help me find her\", he concluded, \"or even just a sign of where she might be. Then I'll get you to Lazio\". He gave me a number where I could reach him." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "I was already searching for one person,..." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "but maybe this would get me closer to him...", "but maybe this would get me closer to him...", "Tommasso0_Agree" );
		yield return new TwineLink( "and I didn't feel like searching for someone else...", "and I didn't feel like searching for someone else...", "Tommasso0_Disagree" );
	}

	void passageInit_102()
	{
		Passages[ "Tommasso0_Outside" ] = new TwinePassage( "Tommasso0_Outside", new string[]
		{
			"Location",
			"ColumbusTower"
		}, passageExecute_102 );
	}

	/// <summary>
	/// Clears Global_Conversing. Visiting this passage makes Map send ColumbusTower to
	/// Tommasso0_Outside_ConfirmLocation, unless OutsideFail has been visited too, and makes
	/// Tommasso0_EndLinks offer the Tommasso link.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_102()
	{
		Global_Conversing = "";
		yield return new TwineText( "\\" );

		yield return new TwineText( "I stood in the Sentinal Building and weighed my options. " );
		if( visited( "Tommasso0_Agree" ) )
			yield return new TwineText( "Though I'd told Tommasso I'd help him, I could still change my mind -- he wasn't paying me anything " +
				"and there were probably other ways to get to Lazio." );
		else
			yield return new TwineText( "Though I'd told Tommasso I wouldn't help him, I still could if I changed my mind -- I had all the information about his " +
				"missing girl after all. And that might get me closer to Lazio." );

		yield return new TwineText( string.Empty );
		yield return new TwineText( "I could also see what dirt Frankie had on the kid. Or if he'd dug up anything on the other suspects. " );

		yield return new TwineText( string.Empty );
		yield return new TwineText( "Or I could just chase another lead entirely." );

		yield return new TwineText( string.Empty );
		yield return new TwineDisplay( "Tommasso0_EndLinks" );
	}

	void passageInit_103()
	{
		Passages[ "Tommasso0_GoneAgain" ] = new TwinePassage( "Tommasso0_GoneAgain", new string[]
		{
			"Conversation"
		}, passageExecute_103 );
	}

	/// <summary>
	/// Sets the conversation label for a second talk that leads nowhere but back to
	/// Tommasso0_Outside.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_103()
	{
		Global_Conversing = "Tommasso";

		yield return new TwineText( "\\" );

		yield return new TwineText( "I tried to talk to Tommasso again, but he had started drinking another bottle of laudanum " +
			"and was too far gone to be of any use to me." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "Tommasso0_Outside" );
	}

	void passageInit_104()
	{
		Passages[ "Tommasso0_Disagree" ] = new TwinePassage( "Tommasso0_Disagree", new string[]
		{
			"Conversation"
		}, passageExecute_104 );
	}

	/// <summary>
	/// Refusal branch; like Tommasso0_Agree, it ends at Tommasso0_Outside.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_104()
	{
		yield return new TwineText( "and I didn't feel like searching for someone else. I told him I " +
			"wouldn't track his dame." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "That first got laughs, then curses, and finally, once he saw I wouldn't budge, another putrid paper bag from under " +
			"the table. He took a swig and told me where I could go shove something." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "But I was already up on my feet." );

		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "Tommasso0_Outside" );
	}

	void passageInit_105()
	{
		Passages[ "Tommasso0_WaitOrGo" ] = new TwinePassage( "Tommasso0_WaitOrGo", new string[]
		{
			"Location",
			"ColumbusTower"
		}, passageExecute_105 );
	}

	/// <summary>
	/// Sets the label to "Tommy?", the same text as the Tommasso0_StartLinks link that leads to
	/// Tommasso0_Across. Visiting it routes later ColumbusTower trips back here until a later
	/// Tommasso0 stage has been visited.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_105()
	{
		Global_Conversing = "Tommy?";
		yield return new TwineText( "\\" );

		yield return new TwineText( "This pup still needed a few hours. I could sit down across from him, ready to converse " +
			"if he came to. Or I could leave -- though, I doubted I would see him wake up if I did that. He was my best lead so far." );
		yield return new TwineText( string.Empty );


		yield return new TwineDisplay( "Tommasso0_StartLinks" );
	}

	void passageInit_106()
	{
		Passages[ "Tommasso0_Across" ] = new TwinePassage( "Tommasso0_Across", new string[]
		{
			"Conversation"
		}, passageExecute_106 );
	}

	/// <summary>
	/// The "???" label replaces "Tommy?" once the player sits down. Visiting this passage switches
	/// Tommasso0_Search0 from the start links to the end links.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_106()
	{
		Global_Conversing = "???";

		yield return new TwineText( "\\" );

		yield return new TwineText( "I sat down across from him. His eyes were closed now and his head lolled in a dream. " +
			"He was younger than I'd first noticed, barely scratching twenty. His long, angular face sported a faint blonde mustache -- " +
			"barely more than fuzz. Under it was a drooling smile." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "...", "...", "Tommasso0_WasSitting" );
	}

	void passageInit_107()
	{
		Passages[ "Tommasso0_WasSitting" ] = new TwinePassage( "Tommasso0_WasSitting", new string[]
		{
			"Conversation"
		}, passageExecute_107 );
	}

	/// <summary>
	/// Choice that decides, through visited() on Tommasso0_Frisk, whether the player holds the gun
	/// in the later passages.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_107()
	{
		yield return new TwineText( "I reasoned he was probably packing some heat. If I didn't want to get plugged, now might be a good " +
			"time to search him. Then again, if he woke up during the search, he might not be peachy." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "I frisked him...", "I frisked him...", "Tommasso0_Frisk" );
		// The target is spelled Tommass0_DontFrisk, exactly as its registered key, so renaming
		// either one means changing both.
		yield return new TwineLink( "I let him alone...", "I let him alone...", "Tommass0_DontFrisk" );
	}

	void passageInit_108()
	{
		Passages[ "Tommasso0_Stirring" ] = new TwinePassage( "Tommasso0_Stirring", new string[]
		{
			"Conversation"
		}, passageExecute_108 );
	}

	/// <summary>
	/// Both frisk branches arrive here. The two links choose between Tommasso0_Smack and
	/// Tommasso0_NoSmack, which shape the wording for the rest of the scene.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_108()
	{
		yield return new TwineText( "A little past seven, he started mumbling in his sleep. " +
			"He was getting closer to reality, but he'd still take a bit longer to get here on his own. " +
			"A good smack would speed up the journey." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "I whacked him with my palm...", "I whacked him with my palm...", "Tommasso0_Smack" );
		yield return new TwineLink( "I gave him time to come to...", "I gave him time to come to...", "Tommasso0_NoSmack" );
	}

	void passageInit_109()
	{
		Passages[ "Tommasso0_Start" ] = new TwinePassage( "Tommasso0_Start", new string[]
		{
			"Location",
			"ColumbusTower"
		}, passageExecute_109 );
	}

	/// <summary>
	/// Entry to the Tommasso0 chapter from ColumbusTower0_Choice; its link leads on to
	/// Tommasso0_WaitOrGo.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_109()
	{
		yield return new TwineText( "I stayed with the dope fiend, now completely asleep in the booth. I reasoned that while I might " +
			"have to wait to question him, his mental state would no doubt make it easier to hit paydirt." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "Tommasso0_WaitOrGo" );
	}

	void passageInit_110()
	{
		Passages[ "Tommasso0_AskStraight" ] = new TwinePassage( "Tommasso0_AskStraight", new string[]
		{
			"Conversation"
		}, passageExecute_110 );
	}

	/// <summary>
	/// Wording follows the route. After Tommasso0_Smack the line is the angry one and the smack
	/// link says "another"; without it, the player gives the beer reply and a first smack.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_110()
	{
		if( visited( "Tommasso0_Smack" ) )
			yield return new TwineText( "I hoped" );
		else
			yield return new TwineText( "I asked him straight, hoping" );

		yield return new TwineText( " to catch him still in a daze: \"" );

		if( visited( "Tommasso0_Smack" ) )
			yield return new TwineText( "I couldn't care about you or hell, mack" );
		else
			yield return new TwineText( "I'm not much of a beer drinker" );

		yield return new TwineText( ". Where's Lazio?\" He smiled and closed his eyes again. \"In your cute tail\" came his sardonic response." );
		yield return new TwineText( string.Empty );

		if( visited( "Tommasso0_NoSmack" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "He was laying hard into the flirtations, but something didn't seem geniune about it. " +
				"I finally put my finger on it: they were his way of dodging my questions." );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "The first words out of his mouth were about my ass. Wish I could say he was the exception, but a woman detective is unheard of -- I'm never " +
				"taken seriously. And I don't think that'll change in a hundred years.");
			yield return new TwineText( string.Empty );

			yield return new TwineText( "Anyway, I needed him to talk." );
		}
		yield return new TwineText( "\\" );
		yield return new TwineText( string.Empty );

		if( visited( "Tommasso0_Smack" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "So I gave him another good smack...", "So I gave him another good smack...", "Tommasso0_Smack2" );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "So I gave him a good smack...", "So I gave him a good smack...", "Tommasso0_Smack2" );
		}

		yield return new TwineText( "\\" );
		yield return new TwineLink( "So I flirted back...", "So I flirted back...", "Tommasso0_Joked" );
	}

	void passageInit_111()
	{
		Passages[ "Tommasso0_TellMe" ] = new TwinePassage( "Tommasso0_TellMe", new string[]
		{
			"Conversation"
		}, passageExecute_111 );
	}

	IEnumerable<TwineOutput> passageExecute_111()
	{
		if( visited( "Tommasso0_Rant" ) )
			yield return new TwineText( "I commanded him: " );

		yield return new TwineText( "\"And you'll tell me where he is\"" );

		if( !visited( "Tommasso0_Rant" ) )
			yield return new TwineText( ", I replied" );

		yield return new TwineText( "." );

		yield return new TwineText( string.Empty );

		yield return new TwineText( "\"Such a mouth on this one. Tch tch tch\", he reached inside his jacket pocket" );

		if( visited( "Tommasso0_Frisk" ) )
		{
			yield return new TwineText( ", going for his gun. I smiled: \"Looking for this guy?\"" );
			yield return new TwineText( string.Empty );
			yield return new TwineText( "I pulled the gun" );
			yield return new TwineText( string.Empty );
			yield return new TwineLink( "and pointed it at his face...", "and pointed it at his face...", "Tommasso0_GunToFace" );
			yield return new TwineLink( "and held it in my hand...", "and held it in my hand...", "Tommasso0_IHaveGun" );
		}
		else
		{
			yield return new TwineText( ", and pulled out a cannon. I cursed myself for not frisking him when I had the chance." );
			yield return new TwineText( string.Empty );
			yield return new TwineText( "He held the gun at the table, not pointed at anything in particular. \"Just listen to me\", he said." );
			yield return new TwineText( string.Empty );
			yield return new TwineLink( "I listened...", "I listened...", "Tommasso0_Proposition" );
			yield return new TwineLink( "I kicked him from under the table...", "I kicked him from under the table...", "Tommasso0_Kicked" );
		}
	}

	void passageInit_112()
	{
		Passages[ "Tommasso0_IHaveGun" ] = new TwinePassage( "Tommasso0_IHaveGun", new string[]
		{
			"Conversation"
		}, passageExecute_112 );
	}

	IEnumerable<TwineOutput> passageExecute_112()
	{
		if( !visited( "Tommasso0_TellMe" ) )
			yield return new TwineText( "And I have your gun\", I smiled and patted my pocket. " );
		else
			yield return new TwineText( " and held it in my hand. " );

		yield return new TwineText( "\"Well sunuvabitch\", he replied. \"A woman that frisked me, and I wasn't even awake for it\". He seemed to actually be impressed by that." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "\"This woman might shoot you, too, if you don't tell me where Lazio is\"." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "\"Now now, lady, it's not the time for threats\". He called me lady? Now I knew he was impressed." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "And that I had the upper hand...", "And that I had the upper hand...", "Tommasso0_AskAboutLazio" );

		if( !visited( "Tommasso0_TellMe" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "I pulled the gun and pointed it at his face...", "I pulled the gun and pointed it at his face...", "Tommasso0_GunToFace" );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "I pointed the gun at his face...", "I pointed the gun at his face...", "Tommasso0_GunToFace" );
		}
	}
	void passageInit_113()
	{
		Passages[ "Tommasso0_AskAboutLazio" ] = new TwinePassage( "Tommasso0_AskAboutLazio", new string[]
		{
			"Conversation"
		}, passageExecute_113 );
	}

	/// <summary>
	/// Offers the proposal, plus the GunToFace link worded by whether TellMe was visited.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_113()
	{
		yield return new TwineText( "And that I had the upper hand. So I asked him about Lazio." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "\"Why don't you listen to my proposal?\", he asked." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "I listened...", "I listened...", "Tommasso0_Proposition" );

		if( !visited( "Tommasso0_TellMe" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "I pulled the gun and pointed it at his face...", "I pulled the gun and pointed it at his face...", "Tommasso0_GunToFace" );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "I pointed the gun at his face...", "I pointed the gun at his face...", "Tommasso0_GunToFace" );
		}

	}

	void passageInit_114()
	{
		Passages[ "Tommasso0_PutAway" ] = new TwinePassage( "Tommasso0_PutAway", new string[]
		{
			"Conversation"
		}, passageExecute_114 );
	}

	/// <summary>
	/// Backing down leads to the same Tommasso0_Proposition as listening does.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_114()
	{
		yield return new TwineText( "so I lowered the gun slightly. Still, it felt good to threaten the prick." );
		yield return new TwineText( string.Empty );
		yield return new TwineText( "\"Just listen to me\", he said." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "I listened...", "I listened...", "Tommasso0_Proposition" );
	}

	void passageInit_115()
	{
		Passages[ "Tommasso0_NotAngryAgain" ] = new TwinePassage( "Tommasso0_NotAngryAgain", new string[]
		{
			"Conversation"
		}, passageExecute_115 );
	}

	/// <summary>
	/// Tommasso0_NotAngryAgain and Tommasso0_AngerAgain both display Tommasso0_UnwantedAdvances.
	/// Tommasso0_Joked later tests visited() on either one to pick its lead-in.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_115()
	{
		yield return new TwineText( "Anger wasn't getting me anywhere. " );
		yield return new TwineDisplay( "Tommasso0_UnwantedAdvances" );
	}

	void passageInit_116()
	{
		Passages[ "Tommasso0_EndLinks" ] = new TwinePassage( "Tommasso0_EndLinks", new string[]
		{
		}, passageExecute_116 );
	}

	/// <summary>
	/// The Tommasso link appears only after Tommasso0_Outside has been visited; after
	/// Tommasso0_OutsideFail alone it is not shown.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_116()
	{
		yield return new TwineLink( "Map", "Map", "Map" );
		yield return new TwineLink( "Search", "Search", "Tommasso0_Search0" );
		if( visited( "Tommasso0_Outside" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "Tommasso", "Tommasso", "Tommasso0_GoneAgain" );
		}
	}

	void passageInit_117()
	{
		Passages[ "Tommasso0_Search0" ] = new TwinePassage( "Tommasso0_Search0", new string[]
		{
			"Search"
		}, passageExecute_117 );
	}

	/// <summary>
	/// Shows the first-look text only while both ColumbusTower0_Diner and this passage have counts
	/// below 2. Example: one earlier diner search and a first search here give counts 1 and 1, so
	/// the description appears once more; a second search here gives count 2 and the short text.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_117()
	{
		if( visited( "ColumbusTower0_Diner" ) < 2 && visited( "Tommasso0_Search0" ) < 2 )
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "The place was now a regular automat diner. I walked over to the windows displaying food, " +
				"but the few burgers behind the glass were so deliberately inedible that I decided to keep my nickels in my pocket." );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( "I walked around the joint some more, but didn't spot anything worth mentioning. " +
				"Now I was just wasting time." );
		}

		yield return new TwineText( "\\" );

		// Once Tommasso0_Across has been visited, the search ends with the end links instead of
		// the start links.
		if( visited( "Tommasso0_Across" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineDisplay( "Tommasso0_EndLinks" );
		}
		else
		{
			yield return new TwineText( "\\" );
			yield return new TwineDisplay( "Tommasso0_StartLinks" );
		}
	}

	void passageInit_118()
	{
		Passages[ "Tommasso0_StartLinks" ] = new TwinePassage( "Tommasso0_StartLinks", new string[]
		{
			"Utils"
		}, passageExecute_118 );
	}

	/// <summary>
	/// Start links for the Tommasso0 chapter; the "Tommy?" link opens the conversation at
	/// Tommasso0_Across.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_118()
	{
		yield return new TwineLink( "Tommy?", "Tommy?", "Tommasso0_Across" );
		yield return new TwineLink( "Map", "Map", "Map" );
		yield return new TwineLink( "Search", "Search", "Tommasso0_Search0" );
	}

	void passageInit_119()
	{
		// The key is spelled Tommass0_DontFrisk, and the link in Tommasso0_WasSitting uses the
		// same spelling.
		Passages[ "Tommass0_DontFrisk" ] = new TwinePassage( "Tommass0_DontFrisk", new string[]
		{
			"Conversation"
		}, passageExecute_119 );
	}

	/// <summary>
	/// Leaving the gun alone leads to the same Tommasso0_Stirring as frisking, but later gun
	/// branches then take their no-gun path.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_119()
	{
		yield return new TwineText( "I let him alone. No point in getting my hands dirty, he didn't look terribly threatening anyway." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "...", "...", "Tommasso0_Stirring" );
	}

	void passageInit_120()
	{
		Passages[ "Tommasso0_Smack" ] = new TwinePassage( "Tommasso0_Smack", new string[]
		{
			"Conversation"
		}, passageExecute_120 );
	}

	IEnumerable<TwineOutput> passageExecute_120()
	{
		if( visited( "Tommasso0_NoSmack" ) )
			yield return new TwineText( "but this time I smacked him. First " );
		else
			yield return new TwineText( "I whacked him" );

		yield return new TwineText( " with my palm, then came around again with the backhand. " );

		if( visited( "Tommasso0_NoSmack" ) )
			yield return new TwineText( "He grabbed at his bony cheeks " );
		else
			yield return new TwineText( "At first I couldn't tell if he knew I'd hit him, but he grogged awake" );

		yield return new TwineText( " with a \"What the hell, mack?\" That felt good, but working him over might make him clam up." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "...", "...", "Tommasso0_AskStraight" );
	}

	void passageInit_121()
	{
		Passages[ "Tommasso0_Smack2" ] = new TwinePassage( "Tommasso0_Smack2", new string[]
		{
			"Conversation"
		}, passageExecute_121 );
	}

	/// <summary>
	/// "another" or "a" follows whether Tommasso0_Smack was visited, and the gun remark is added
	/// only after Tommasso0_Frisk.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_121()
	{
		yield return new TwineText( "So I gave him " );

		if( visited( "Tommasso0_Smack" ) )
			yield return new TwineText( "another" );
		else
			yield return new TwineText( "a" );

		yield return new TwineText( " good smack across the nose. That got his full attention this time. His blue eyes opened sharply, though " +
			"I still knew he didn't have the energy to try anything." );

		if( visited( "Tommasso0_Frisk" ) )
			yield return new TwineText( " And I had his gun." );

		yield return new TwineText( " I asked with more anger behind my voice: \"Lazio. Speak\"." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "He chuckled, but didn't close his eyes this time. \"Never heard a pretty dame make threats like you do\"." );

		// The dodging paragraph is added only when NoSmack was never visited, because on the
		// NoSmack route AskStraight has already shown the same line.
		if( !visited( "Tommasso0_NoSmack" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineText( string.Empty );
			yield return new TwineText( "He was laying hard into the flirtations, but something didn't seem geniune about it. " +
				"I finally put my finger on it: they were his way of dodging my questions." );
		}
		yield return new TwineText( "\\" );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "Anger wasn't getting me anywhere...", "Anger wasn't getting me anywhere...", "Tommasso0_NotAngryAgain" );
		yield return new TwineLink( "This guy was pissing me off...", "This guy was pissing me off...", "Tommasso0_AngerAgain" );
	}

	void passageInit_122()
	{
		Passages[ "Tommasso0_UnwantedAdvances" ] = new TwinePassage( "Tommasso0_UnwantedAdvances", new string[]
		{
			"Utils"
		}, passageExecute_122 );
	}

	/// <summary>
	/// Displayed by both anger passages and tagged Utils. Its Joked link text ends mid-sentence,
	/// and Tommasso0_Joked supplies the rest.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_122()
	{
		yield return new TwineText( "He continued to coquet, but it was all a bit too obvious -- just hiding behind this fake persona. " +
			"Eventually I cut him short: " +
			"\"Look, I need to find Paolo. This is his shop, you're the only one in it, where is he?\"" );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "\"His shop? Hah! Tried to eat a burger yet? It'll give you the shits for weeks. That tush will " +
			"be all sore\"." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "Maybe the advances were fake, but I was growing tired of them." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "So I stopped his dumb game...", "So I stopped his dumb game...", "Tommasso0_Rant" );
		yield return new TwineLink( "Still, they seemed the only way past his guard...", "Still, they seemed the only way past his guard...", "Tommasso0_Joked" );
	}

	void passageInit_123()
	{
		Passages[ "Tommasso0_Rant" ] = new TwinePassage( "Tommasso0_Rant", new string[]
		{
			"Conversation"
		}, passageExecute_123 );
	}

	IEnumerable<TwineOutput> passageExecute_123()
	{
		yield return new TwineText( "So I stopped his dumb game. I needed his information, but I wouldn't get it by schmoozing with him. " +
			"\"Listen punk\", I started, and continued with a long string of curses. In the end, " );

		yield return new TwineText( string.Empty );
		yield return new TwineLink( "I commanded him: \"And you'll tell me...", "I commanded him: \"And you'll tell me...", "Tommasso0_TellMe" );

		if( visited( "Tommasso0_Frisk" ) )
		{
			yield return new TwineText( "\\" );
			yield return new TwineLink( "I pulled the gun and pointed it at his face...", "I pulled the gun and pointed it at his face...", "Tommasso0_GunToFace" );
		}
	}

	void passageInit_124()
	{
		Passages[ "Tommasso0_Kicked" ] = new TwinePassage( "Tommasso0_Kicked", new string[]
		{
			"Conversation"
		}, passageExecute_124 );
	}

	/// <summary>
	/// The kick route; it displays the same Tommasso0_Lunge as the bluff route.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_124()
	{
		yield return new TwineText( "I kicked him from under the table, then grabbed his gun away from him." );
		yield return new TwineText( string.Empty );
		yield return new TwineDisplay( "Tommasso0_Lunge" );
	}

	void passageInit_125()
	{
		Passages[ "Tommasso0_Lunge" ] = new TwinePassage( "Tommasso0_Lunge", new string[]
		{
			"Conversation"
		}, passageExecute_125 );
	}

	/// <summary>
	/// Shared ending of the kick and bluff routes. Its only link goes to Tommass0_RunningAway,
	/// spelled exactly as that passage is registered.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_125()
	{
		yield return new TwineText( "He lunged at me. If I had been willing to kill him I could have, but I was no cold blooded murderer. " +
			"He grabbed the gun and yanked it hard, almost taking my shoulder with it. He had it now and swung its butt at my face. I ducked under the table, narrowly avoiding a good whack. " +
			"By the time I got out from underneath, he was running out the door, cursing everything from my mother to my ass." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "...", "...", "Tommass0_RunningAway" );
	}

	void passageInit_126()
	{
		// Registered as Tommass0_RunningAway, the spelling that the Tommasso0_Lunge link uses.
		Passages[ "Tommass0_RunningAway" ] = new TwinePassage( "Tommass0_RunningAway", new string[]
		{
			"Conversation"
		}, passageExecute_126 );
	}

	/// <summary>
	/// Leads to Tommasso0_OutsideFail, the failed end of the scene.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_126()
	{
		yield return new TwineText( "The guy might be insane, and he had his gun. I wasn't going to chase after him. If I had just kept him laughing, " +
			"maybe I could have gotten closer to Lazio. Though it felt good to not give this prick what he wanted. Still, a part of me couldn't help " +
			"feeling like a terrible detective anyway. I cursed myself and stood up in the damned Sentinal Building." );
		yield return new TwineText( string.Empty );
		yield return new TwineLink( "...", "...", "Tommasso0_OutsideFail" );
	}

	void passageInit_127()
	{
		Passages[ "Tommasso0_OutsideFail" ] = new TwinePassage( "Tommasso0_OutsideFail", new string[]
		{
			"Location",
			"ColumbusTower"
		}, passageExecute_127 );
	}

	/// <summary>
	/// Clears the conversation label. Once this passage has been visited, Map's ColumbusTower link
	/// always leads to Tommasso0_OutsideFail_ConfirmLocation, because Map tests this stage first.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_127()
	{
		Global_Conversing = "";
		yield return new TwineText( "\\" );

		yield return new TwineText( "I weighed my options. This Tommy kid was a dead end right now. Though I could see if Frankie had any dirt on "+
			"him or his playmate with the grey Packard." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "By now, Frankie might have something on the other suspects too." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "Or I could just chase another lead entirely." );
		yield return new TwineText( string.Empty );
		yield return new TwineDisplay( "Tommasso0_EndLinks" );
	}

	void passageInit_128()
	{
		Passages[ "Tommasso0_AngerAgain" ] = new TwinePassage( "Tommasso0_AngerAgain", new string[]
		{
			"Conversation"
		}, passageExecute_128 );
	}

	/// <summary>
	/// Wording differs from Tommasso0_NotAngryAgain, but the displayed Tommasso0_UnwantedAdvances
	/// and its links are the same.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_128()
	{
		yield return new TwineText( "This guy was pissing me off. " );
		yield return new TwineDisplay( "Tommasso0_UnwantedAdvances" );
	}

	void passageInit_129()
	{
		Passages[ "Tommasso0_GunToFace" ] = new TwinePassage( "Tommasso0_GunToFace", new string[]
		{
			"Conversation"
		}, passageExecute_129 );
	}

	IEnumerable<TwineOutput> passageExecute_129()
	{
		if( previous() == "Tommasso0_TellMe" )
		{
			yield return new TwineText( " and pointed it at his face." );
		}
		else if( visited( "Tommasso0_TellMe" ) )
		{
			yield return new TwineText( "I pointed the gun at his face." );
		}
		else
		{
			yield return new TwineText( "I pulled the gun and pointed it at his face" );
		}

		// The promise line is added only when the player arrives directly from Tommasso0_IHaveGun.
		if( previous() == "Tommasso0_IHaveGun" )
		{
			yield return new TwineText( " \"Who's threatening?\", I asked, \"I'm promising\"." );
		}

		yield return new TwineText( string.Empty );

		// The frisk remark appears only when TellMe was never visited, because on the TellMe route
		// IHaveGun has not shown it yet either and the gun surprise happens here.
		if( !visited( "Tommasso0_TellMe" ) )
		{
			yield return new TwineText( "\"Well sunuvabitch\", he replied. \"A woman that frisked me, and I wasn't even awake for it\". He seemed to actually be impressed by that." );
			yield return new TwineText( string.Empty );
			yield return new TwineText( "\"But\", he" );
		}
		else
			yield return new TwineText( "He" );
		yield return new TwineText( " squinted at me. \"Not enough reason to pull the trigger\"." );
		yield return new TwineText( string.Empty );

		yield return new TwineText( "He was right,..." );
		yield return new TwineText( string.Empty );

		yield return new TwineLink( "but I kept bluffing...", "but I kept bluffing...", "Tommasso0_Bluff" );
		yield return new TwineLink( "so I lowered the gun slightly...", "so I lowered the gun slightly...", "Tommasso0_PutAway" );
	}

	void passageInit_130()
	{
		Passages[ "Tommasso0_Bluff" ] = new TwinePassage( "Tommasso0_Bluff", new string[]
		{
			"Conversation"
		}, passageExecute_130 );
	}

	/// <summary>
	/// The bluff ends in the same Tommasso0_Lunge as the kick, so both routes lose the gun and fail
	/// outside.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_130()
	{
		yield return new TwineText( "but I kept bluffing. \"Why? I'm no cop. You really think anyone will miss you?\"" );
		yield return new TwineText( string.Empty );

		yield return new TwineDisplay( "Tommasso0_Lunge" );
	}
}
