/*
 * Implements an interactive detective story as a set of named passages, each a pair of methods: a
 * passageInit that registers the passage name, its tags and its executor in Passages during Awake,
 * and an iterator that yields text, links and display requests when the passage is shown. State
 * lives in the public TwineVar fields, which both the passage code and the string indexer read and
 * write. Location passages advance the clock and rebuild the travel-cost table, then hand over to
 * a matching _Links passage that lists searches, characters present, the map and the notes.
 * Conversations record who is being talked to and which interrogation step comes next, and the
 * notes passages use these to choose which opinion passage the Means, Motive, Opportunity and
 * Thoughts links will show. Link actions move characters and set one-shot flags that a location's
 * links passage consumes on its next showing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityTwine;
/// <summary>
/// Every passage the story can reach is registered from Awake, so adding a passage means writing
/// both of its methods and adding its passageInit call there.
/// </summary>
public class CompleteStory : TwineStory {
	/// <summary>
	/// Name of the character in conversation, or empty. ColumbusTower_TalkToBill sets it to "Bill",
	/// and Start and ColumbusTower_Links clear it. The notes compare it against "Bill", "Randy",
	/// "Jane" and "John" to build opinion passage names, and they show opinion links only when it
	/// is not empty.
	/// </summary>
	public TwineVar Global_Conversing;
	/// <summary>
	/// Where Bill is, compared against location names. Start puts him at "ColumbusTower", and the
	/// end-conversation actions move him to "JazzClub".
	/// </summary>
	public TwineVar Bill_Location;
	/// <summary>
	/// BillNeverMind and BillThanks are one-shot flags armed by different end-conversation exits.
	/// ColumbusTower_Links prints the matching parting line and clears the flag.
	/// </summary>
	public TwineVar BillNeverMind;
	public TwineVar BillThanks;
	public TwineVar Randy_Location;
	/// <summary>
	/// Minutes into the current day. Location passages add the travel cost to it, and
	/// CalculateDateFromTime rolls any value above 1440 over into Day.
	/// </summary>
	public TwineVar Time;
	/// <summary>
	/// Travel cost in minutes from the current location to ColumbusTower. This field and the next
	/// two are overwritten on every arrival, and the location just arrived at is set to 0.
	/// </summary>
	public TwineVar TimeToColumbusTower;
	public TwineVar TimeToSpeakeasy;
	public TwineVar TimeToJazzClub;
	public TwineVar ColumbusTower_CanSearch;
	/// <summary>
	/// Name of the interrogation step that the Means, Motive, Opportunity and EvidenceThoughts
	/// passages display after the chosen opinion. Each ColumbusTower_AskBillQuestions step sets it
	/// to the step that follows.
	/// </summary>
	public TwineVar NextConversationPassage;
	/// <summary>
	/// Passage name that the Back links in the notes return to. Notes stores the result of
	/// passage() into it.
	/// </summary>
	public TwineVar GoBackHerePassage;
	/// <summary>
	/// Gates the Gun link in EvidenceLinks. Start sets it to true.
	/// </summary>
	public TwineVar FoundGun;
	public TwineVar Day;
	public TwineVar CanTravel;
	/// <summary>
	/// These clue flags are read by Bill's suspect profile, Suspects0, to choose which notes text
	/// appears.
	/// </summary>
	public TwineVar Bill_Means_Given;
	public TwineVar Bill_Motive_Given;
	public TwineVar Bill_Opportunity_Randy_Truth;
	public TwineVar Bill_Opportunity_Randy_Lie;
	public TwineVar Bill_Opportunity_Given;
	/// <summary>
	/// Means, Motive and Opportunity hold passage names, not text. The CalculateKillerLinks_
	/// passages build them from the conversing character and the suspect, and the passages of the
	/// same names display whatever they name.
	/// </summary>
	public TwineVar Means;
	public TwineVar Motive;
	public TwineVar Opportunity;
	/// <summary>
	/// Also holds a passage name, built by the CalculateEvidenceLinks_ passages from the conversing
	/// character and the evidence item.
	/// </summary>
	public TwineVar EvidenceThoughts;
	static Dictionary<string,int> pg;
	static Dictionary<string,int> ph;
	/// <summary>
	/// String access to the variables, each case mapping a name to the field with the same
	/// spelling. Names are case-sensitive, and an unknown name throws KeyNotFoundException from
	/// both get and set. A new variable needs a field plus a case in each switch.
	/// </summary>
	public override TwineVar this[string name] {
		get {
			switch(name) {
			case "Global_Conversing": return Global_Conversing;
			case "Bill_Location": return Bill_Location;
			case "BillNeverMind": return BillNeverMind;
			case "BillThanks": return BillThanks;
			case "Randy_Location": return Randy_Location;
			case "Time": return Time;
			case "TimeToColumbusTower": return TimeToColumbusTower;
			case "TimeToSpeakeasy": return TimeToSpeakeasy;
			case "TimeToJazzClub": return TimeToJazzClub;
			case "ColumbusTower_CanSearch": return ColumbusTower_CanSearch;
			case "NextConversationPassage": return NextConversationPassage;
			case "GoBackHerePassage": return GoBackHerePassage;
			case "FoundGun": return FoundGun;
			case "Day": return Day;
			case "CanTravel": return CanTravel;
			case "Bill_Means_Given": return Bill_Means_Given;
			case "Bill_Motive_Given": return Bill_Motive_Given;
			case "Bill_Opportunity_Randy_Truth": return Bill_Opportunity_Randy_Truth;
			case "Bill_Opportunity_Randy_Lie": return Bill_Opportunity_Randy_Lie;
			case "Bill_Opportunity_Given": return Bill_Opportunity_Given;
			case "Means": return Means;
			case "Motive": return Motive;
			case "Opportunity": return Opportunity;
			case "EvidenceThoughts": return EvidenceThoughts;
			}
			// Reached only when no case matched, since every case returns.
			throw new KeyNotFoundException(string.Format(
				"There is no variable with the name '{0}'.",
				name
			));
		}
		set {
			switch(name) {
			case "Global_Conversing": Global_Conversing = value; break;
			case "Bill_Location": Bill_Location = value; break;
			case "BillNeverMind": BillNeverMind = value; break;
			case "BillThanks": BillThanks = value; break;
			case "Randy_Location": Randy_Location = value; break;
			case "Time": Time = value; break;
			case "TimeToColumbusTower": TimeToColumbusTower = value; break;
			case "TimeToSpeakeasy": TimeToSpeakeasy = value; break;
			case "TimeToJazzClub": TimeToJazzClub = value; break;
			case "ColumbusTower_CanSearch": ColumbusTower_CanSearch = value; break;
			case "NextConversationPassage": NextConversationPassage = value; break;
			case "GoBackHerePassage": GoBackHerePassage = value; break;
			case "FoundGun": FoundGun = value; break;
			case "Day": Day = value; break;
			case "CanTravel": CanTravel = value; break;
			case "Bill_Means_Given": Bill_Means_Given = value; break;
			case "Bill_Motive_Given": Bill_Motive_Given = value; break;
			case "Bill_Opportunity_Randy_Truth": Bill_Opportunity_Randy_Truth = value; break;
			case "Bill_Opportunity_Randy_Lie": Bill_Opportunity_Randy_Lie = value; break;
			case "Bill_Opportunity_Given": Bill_Opportunity_Given = value; break;
			case "Means": Means = value; break;
			case "Motive": Motive = value; break;
			case "Opportunity": Opportunity = value; break;
			case "EvidenceThoughts": EvidenceThoughts = value; break;
			// The setter needs a default branch because its cases break instead of returning.
			default: throw new KeyNotFoundException(string.Format(
				"There is no variable with the name '{0}'.",
				name
			));
			}
		}
	}
	/// <summary>
	/// Awake is the Unity start-up hook. Init runs first, then each passageInit adds one entry to
	/// Passages, and each name is registered once. Registration only stores the executor, so no
	/// passage text runs here and the order of these calls does not change story state.
	/// </summary>
	void Awake() {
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
	}
	/// <summary>
	/// Every passageInit has this shape: the key in Passages equals the passage's own name,
	/// followed by its tags and its executor. This passage carries the same Location tags as
	/// ColumbusTower but changes no time, so conversations and searches that return here don't
	/// advance the clock.
	/// </summary>
	void passageInit_0() {
		Passages["ColumbusTower_Links"] = new TwinePassage(
			"ColumbusTower_Links",
			new string[] {
				"Location",
				"ColumbusTower",
			},
			passageExecute_0
		);
	}
	/// <summary>
	/// Runs lazily as an iterator, so each assignment happens only when enumeration reaches it.
	/// Global_Conversing is cleared as soon as the passage starts being shown, so the Notes display
	/// at the end offers no opinion links.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_0() {
		Global_Conversing = string.Empty;
		yield return new TwineText("");
		// visited() counts showings of the named passage, so the Search link appears until the
		// search has been shown once.
		if (visited("ColumbusTower_Search") == 0) {
			yield return new TwineLink(
				"Search",
				"Search",
				"ColumbusTower_Search"
			);
		}
		// Bill's presence and the two farewell flags form one if/else-if chain. While Bill is here
		// no farewell prints. Once an end-conversation action has moved him to the Jazz Club, the
		// next showing prints one farewell and clears its flag. If both flags were set, only the
		// BillNeverMind text shows and BillThanks waits for the following showing.
		if (Bill_Location == "ColumbusTower") {
			yield return new TwineText("Bill sat alone in the back corner, staring with melancholy out the back window. Marleau actually thought the mobster looked a bit pitiful.");
			yield return new TwineLink(
				"Bill",
				"Bill",
				"ColumbusTower_TalkToBill"
			);
		}
		else if (BillNeverMind == true) {
			yield return new TwineText("\"Just wanted to see if you'd turn to see my pretty face, Billy-Boy. You can go along, ain't got nothing to ask right now.\"");
			yield return new TwineText("");
			yield return new TwineText("Bill smiled. He seemed to like her games. But as he walked out, he slammed the door. Maybe he didn't like all her games.");
			BillNeverMind = false;
		}
		else if (BillThanks == true) {
			yield return new TwineText("That's all. Thanks for the help, Billy Boy!");
			BillThanks = false;
		}
		// Randy's link is offered once. After ColumbusTower_TalkToRandy has been shown, only a
		// closing line appears while he stays here.
		if (Randy_Location == "ColumbusTower") {
			if (visited("ColumbusTower_TalkToRandy") == 0) {
				yield return new TwineText("Randy was sobbing quietly in a booth. Marleau wondered what that could be about...");
				yield return new TwineLink(
					"Randy",
					"Randy",
					"ColumbusTower_TalkToRandy"
				);
			}
			else {
				yield return new TwineText("Randy was still crying in the corner, but Marleau knew she probably couldn't get any more out of him.");
			}
		}
		yield return new TwineText("");
		yield return new TwineLink(
			"Map",
			"Map",
			"Map"
		);
		yield return new TwineText("");
		// Notes is displayed last, so its GoBackHerePassage assignment comes after everything else
		// in this passage.
		yield return new TwineDisplay("Notes");
	}
	void passageInit_1() {
		Passages["ColumbusTower"] = new TwinePassage(
			"ColumbusTower",
			new string[] {
				"Location",
				"ColumbusTower",
			},
			passageExecute_1
		);
	}
	/// <summary>
	/// Arrival at the tower. The cost of getting here is added before the table is rewritten;
	/// reversing these lines would add the new 0 instead. Example from Start: Time 771 plus
	/// TimeToColumbusTower 22 gives 793, then the table becomes 0 / 25 / 30 for tower / Speakeasy /
	/// Jazz Club.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_1() {
		Time = Time + TimeToColumbusTower;
		TimeToColumbusTower = 0;
		TimeToSpeakeasy = 25;
		TimeToJazzClub = 30;
		// CalculateDateFromTime is displayed after the Time update, so a crossing of the day
		// boundary is caught on this arrival.
		yield return new TwineDisplay("CalculateDateFromTime");
		yield return new TwineText("");
		yield return new TwineText("Columbus Tower, also known as the Sentinel Building is a mixed-used building in San Francisco, California, completed in 1907. The distinctive copper-green Flatiron style structure is bounded by Columbus Avenue, Kearny Street and Jackson Street, straddling the North Beach, Chinatown, and Financial districts of the city. It is San Francisco Designated Landmark No. 33.[3]");
		yield return new TwineText("");
		// The links live in a separate passage so that conversations and the search can return to
		// them without charging travel time again.
		yield return new TwineDisplay("ColumbusTower_Links");
	}
	void passageInit_2() {
		Passages["ColumbusTower_Search"] = new TwinePassage(
			"ColumbusTower_Search",
			new string[] {
				"Search",
			},
			passageExecute_2
		);
	}
	/// <summary>
	/// Search passages end by displaying the location's links, so the player stays in place. Once
	/// this passage has been visited, those links no longer offer Search.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_2() {
		ColumbusTower_CanSearch = false;
		yield return new TwineText("");
		yield return new TwineText("On the ground floor is the Cafe Zoetrope (previously Cafe Niebaum-Coppola), which has occupied part of the building since 1999. The cafe is a bistro and wine shop satellite of the Inglenook Estate Winery in the Napa Valley.[6]");
		yield return new TwineText("");
		yield return new TwineDisplay("ColumbusTower_Links");
	}
	void passageInit_3() {
		Passages["ColumbusTower_SayNothingToBill"] = new TwinePassage(
			"ColumbusTower_SayNothingToBill",
			new string[] {
				"Conversation",
			},
			passageExecute_3
		);
	}
	/// <summary>
	/// Reached from the "..." choice. It leads to the same RespondToBill choice as the direct
	/// reply, so staying silent only adds Bill's extra line.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_3() {
		yield return new TwineText("\"Oh come on, gal\", continued Bill, \"Just razzin' ya. Y'know, if you wanna be a dick, you need to grow a pair to have the full look\".");
		yield return new TwineText("");
		yield return new TwineLink(
			"Respond",
			"Respond",
			"ColumbusTower_RespondToBill"
		);
	}
	void passageInit_4() {
		Passages["ColumbusTower_TalkToRandy"] = new TwinePassage(
			"ColumbusTower_TalkToRandy",
			new string[] {
				"Conversation",
			},
			passageExecute_4
		);
	}
	/// <summary>
	/// Randy's scene changes no state. Its only exit returns to the tower links, where the visited
	/// count now replaces his link with a closing line.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_4() {
		yield return new TwineText("\"Randy?\", asked Marleau. \"Are you alright?\"");
		yield return new TwineText("");
		yield return new TwineText("Randy was an absolute mess, just sulking in the corner. Looked like someone gave him a pretty good shiner, too.");
		yield return new TwineText("");
		yield return new TwineText("\"Look, Marleau, I appreciate the concern\", he offered between sobs, \"but I don't need no PI right now. Just leave me alone!\"");
		yield return new TwineText("");
		yield return new TwineText("Marleau couldn't get more out of Randy. She wondered what could have put him in such a state.");
		yield return new TwineText("");
		yield return new TwineLink(
			"End conversation",
			"End conversation",
			"ColumbusTower_Links"
		);
	}
	void passageInit_5() {
		Passages["ColumbusTower_TalkToBill"] = new TwinePassage(
			"ColumbusTower_TalkToBill",
			new string[] {
				"Conversation",
			},
			passageExecute_5
		);
	}
	/// <summary>
	/// Starts the Bill conversation. Global_Conversing is set before any notes are shown, so the
	/// opinion links appear and the CalculateKillerLinks_ passages pick Bill's opinion passages.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_5() {
		Global_Conversing = "Bill";
		yield return new TwineText("");
		yield return new TwineText("\"Oh hello William\". Bill squinted at the patron calling him over. Marleau got the sense he didn't like her -- just the way she liked it.");
		yield return new TwineText("");
		yield return new TwineText("\"Marleau, was it?\", he said, seeming to forget her name like one would forget the brand of diapers bought ten years ago.");
		yield return new TwineText("");
		yield return new TwineLink(
			"...",
			"...",
			"ColumbusTower_SayNothingToBill"
		);
		yield return new TwineLink(
			"Respond",
			"Respond",
			"ColumbusTower_RespondToBill"
		);
	}
	void passageInit_6() {
		Passages["ColumbusTower_AskBillQuestions"] = new TwinePassage(
			"ColumbusTower_AskBillQuestions",
			new string[] {
				"Conversation",
			},
			passageExecute_6
		);
	}
	/// <summary>
	/// First interrogation step. NextConversationPassage is set at the start, so whichever opinion
	/// link the player follows from the displayed Notes, that passage ends by showing step 2.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_6() {
		NextConversationPassage = "ColumbusTower_AskBillQuestions2";
		yield return new TwineText("\"Hang on, William\", Marleau called out. \"There's still a few details we need to go over. You know, about that poor old man found dead at your party.\"");
		yield return new TwineText("");
		yield return new TwineText("That worked. Bill hesitated, but turned around.");
		yield return new TwineText("");
		yield return new TwineText("\"Alright gal, but make it quick. I got places to be\".");
		yield return new TwineText("");
		yield return new TwineDisplay("Notes");
		// The delegate attached to this link moves Bill to the Jazz Club and arms the never-mind
		// farewell that ColumbusTower_Links prints next. The last argument is the link's
		// identifier string.
		yield return new TwineLink(
			"End conversation",
			"End conversation",
			"ColumbusTower_Links",
			delegate() { Bill_Location = "JazzClub";BillNeverMind = true; return; },
			"BEwM8WO/whdsv/T/S5ojoQ=="
		);
	}
	void passageInit_7() {
		Passages["ColumbusTower_SmileToBill"] = new TwinePassage(
			"ColumbusTower_SmileToBill",
			new string[] {
				"Conversation",
			},
			passageExecute_7
		);
	}
	/// <summary>
	/// SmileToBill and AngryToBill offer the same two exits. One continues to the questions; the
	/// other ends the conversation and moves Bill without arming any farewell flag.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_7() {
		yield return new TwineText("Marleau just smiled at Bill. Apparently he thought he could rile her up. But Bill just kept walking by, eyes focused on the door.");
		yield return new TwineText("");
		yield return new TwineText("\"Yeah, right copper, PI, whatever -- I gotta go take a leak. A long one. Won't be back for a while. We're closed anyhow. You just search the place or whatever you gotta do. Close up after, mmkay?\".");
		yield return new TwineText("");
		yield return new TwineLink(
			"Respond",
			"Respond",
			"ColumbusTower_AskBillQuestions"
		);
		yield return new TwineLink(
			"End conversation",
			"End conversation",
			"ColumbusTower_Links",
			delegate() { Bill_Location = "JazzClub";return; },
			"AQgj2WXyUmDqLW9ZbXygaA=="
		);
	}
	void passageInit_8() {
		Passages["ColumbusTower_AskBillQuestions2"] = new TwinePassage(
			"ColumbusTower_AskBillQuestions2",
			new string[] {
				"Conversation",
			},
			passageExecute_8
		);
	}
	/// <summary>
	/// Second step. It points the next answer at step 3 and offers an exit that arms the thank-you
	/// farewell instead of the never-mind one.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_8() {
		NextConversationPassage = "ColumbusTower_AskBillQuestions3";
		yield return new TwineText("\"Anyway, is that all, copper, or you got some more to ask?\".");
		yield return new TwineText("");
		yield return new TwineDisplay("Notes");
		yield return new TwineLink(
			"End conversation",
			"End conversation",
			"ColumbusTower_Links",
			delegate() { Bill_Location = "JazzClub";BillThanks = true; return; },
			"Bg0IP6wkqc023R4H/4Uh+w=="
		);
	}
	void passageInit_9() {
		Passages["ColumbusTower_AskBillQuestions3"] = new TwinePassage(
			"ColumbusTower_AskBillQuestions3",
			new string[] {
				"Conversation",
			},
			passageExecute_9
		);
	}
	/// <summary>
	/// Last step. Clearing NextConversationPassage means no further interrogation step is named
	/// after a later opinion.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_9() {
		NextConversationPassage = "";
		yield return new TwineText("\"That's all you get, copper. I told you, I gotta get going\".");
		yield return new TwineText("");
		yield return new TwineText("And Bill just walked out the door.");
		yield return new TwineText("");
		yield return new TwineLink(
			"End conversation",
			"End conversation",
			"ColumbusTower_Links",
			delegate() { Bill_Location = "JazzClub";return; },
			"AQgj2WXyUmDqLW9ZbXygaA=="
		);
	}
	void passageInit_10() {
		Passages["ColumbusTower_RespondToBill"] = new TwinePassage(
			"ColumbusTower_RespondToBill",
			new string[] {
				"Conversation",
				"PlayerResponse",
			},
			passageExecute_10
		);
	}
	/// <summary>
	/// Tagged PlayerResponse as well as Conversation. It only offers the two reply choices and
	/// changes no state.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_10() {
		yield return new TwineLink(
			"Marleau just smiled...",
			"Marleau just smiled...",
			"ColumbusTower_SmileToBill"
		);
		yield return new TwineLink(
			"He pretended to forget Marleau's name? She didn't like that...",
			"He pretended to forget Marleau's name? She didn't like that...",
			"ColumbusTower_AngryToBill"
		);
	}
	void passageInit_11() {
		Passages["ColumbusTower_AngryToBill"] = new TwinePassage(
			"ColumbusTower_AngryToBill",
			new string[] {
				"Conversation",
			},
			passageExecute_11
		);
	}
	/// <summary>
	/// The angry reply. Its Respond link leads to the same first question step as the smile.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_11() {
		yield return new TwineText("\"Funny, Billy Boy, I don't seem to recall your profession, either. Rat? Snitch? Mole? What do you guys go by nowadays anyhow?\"");
		yield return new TwineText("");
		yield return new TwineText("Bill turned his back and started walking towards the door.");
		yield return new TwineText("");
		yield return new TwineText("\"You know what, copper, why don't you just go and shimmy right along? I don't need your kind in my establishment. Even a PI needs a warrant\".");
		yield return new TwineText("");
		yield return new TwineLink(
			"Respond",
			"Respond",
			"ColumbusTower_AskBillQuestions"
		);
		// Same action and identifier as the final question's and the smile's exits, so these paths
		// relocate Bill the same way.
		yield return new TwineLink(
			"End conversation",
			"End conversation",
			"ColumbusTower_Links",
			delegate() { Bill_Location = "JazzClub";return; },
			"AQgj2WXyUmDqLW9ZbXygaA=="
		);
	}
	void passageInit_12() {
		Passages["JazzClub_Search"] = new TwinePassage(
			"JazzClub_Search",
			new string[] {
				"Search",
			},
			passageExecute_12
		);
	}
	/// <summary>
	/// The Jazz Club search changes no state and returns to the club links, where visited() now
	/// hides Search.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_12() {
		yield return new TwineText("Marleau heard the sound of a walking bass, but that was it between the floorboards.");
		yield return new TwineText("");
		yield return new TwineDisplay("JazzClub_Links");
	}
	void passageInit_13() {
		Passages["JazzClub_Links"] = new TwinePassage(
			"JazzClub_Links",
			new string[] {
				"Location",
				"JazzClub",
			},
			passageExecute_13
		);
	}
	IEnumerable<TwineOutput> passageExecute_13() {
		if (visited("JazzClub_Search") == 0) {
			yield return new TwineLink(
				"Search",
				"Search",
				"JazzClub_Search"
			);
		}
		yield return new TwineText("");
		// Bill appears here only after an end-conversation action has set Bill_Location to
		// "JazzClub", and only until JazzClub_TalkToBill has been shown once. The same pair of
		// conditions governs Randy below.
		if (Bill_Location == "JazzClub" && visited("JazzClub_TalkToBill") == 0) {
			yield return new TwineText("Marleau noted Bill in the corner -- apparently the Jazz Club was the place he went after storming out.");
			yield return new TwineLink(
				"Bill",
				"Bill",
				"JazzClub_TalkToBill"
			);
		}
		yield return new TwineText("");
		if (Randy_Location == "JazzClub" && visited("JazzClub_TalkToRandy") == 0) {
			yield return new TwineText("Huh, Randy stopped crying for a sec.");
			yield return new TwineLink(
				"Randy",
				"Randy",
				"JazzClub_TalkToRandy"
			);
		}
		yield return new TwineText("");
		yield return new TwineLink(
			"Map",
			"Map",
			"Map"
		);
		yield return new TwineText("");
		yield return new TwineDisplay("Notes");
	}
	void passageInit_14() {
		Passages["JazzClub"] = new TwinePassage(
			"JazzClub",
			new string[] {
				"Location",
				"JazzClub",
			},
			passageExecute_14
		);
	}
	/// <summary>
	/// Arrival at the Jazz Club, in the same order as the tower: add TimeToJazzClub first, then
	/// rewrite the table. Example: coming from the tower (cost 30), Time 1430 becomes 1460, and the
	/// CalculateDateFromTime display turns that into 20 on the next Day.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_14() {
		Time = Time + TimeToJazzClub;
		TimeToColumbusTower = 30;
		TimeToSpeakeasy = 17;
		TimeToJazzClub = 0;
		yield return new TwineDisplay("CalculateDateFromTime");
		yield return new TwineText("");
		yield return new TwineText("This is a Jazz Club. Woohoo!");
		yield return new TwineText("");
		yield return new TwineDisplay("JazzClub_Links");
	}
	void passageInit_15() {
		Passages["JazzClub_TalkToBill"] = new TwinePassage(
			"JazzClub_TalkToBill",
			new string[] {
				"Conversation",
			},
			passageExecute_15
		);
	}
	/// <summary>
	/// Bill's second scene changes no variable. Returning to JazzClub_Links hides his link because
	/// visited() is now 1.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_15() {
		yield return new TwineText("\"Bill, did I just see you at your Towers?\"");
		yield return new TwineText("");
		yield return new TwineText("Bill sighed. \"Well, if it isn't the same girl coming back for more. Look, I told you, I won't talk anymore!\"");
		yield return new TwineText("");
		yield return new TwineText("And he didn't.");
		yield return new TwineText("");
		yield return new TwineLink(
			"End conversation",
			"End conversation",
			"JazzClub_Links"
		);
	}
	void passageInit_16() {
		Passages["JazzClub_TalkToRandy"] = new TwinePassage(
			"JazzClub_TalkToRandy",
			new string[] {
				"Conversation",
			},
			passageExecute_16
		);
	}
	/// <summary>
	/// Randy's Jazz Club scene follows the same pattern: text, then a return to the links.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_16() {
		yield return new TwineText("Another Randy convo!");
		yield return new TwineText("");
		yield return new TwineLink(
			"End conversation",
			"End conversation",
			"JazzClub_Links"
		);
	}
	void passageInit_17() {
		Passages["Start"] = new TwinePassage(
			"Start",
			new string[] { },
			passageExecute_17
		);
	}
	/// <summary>
	/// Sets the initial state: both characters at the tower, the back target cleared, the gun
	/// marked as found, the clock at Time 771 on Day 71, and travel costs from the starting point.
	/// The assignments sit between yields, and all of them have run by the time the Map link is
	/// yielded.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_17() {
		Bill_Location = "ColumbusTower";
		Randy_Location = "ColumbusTower";
		// Nobody is being talked to yet, so the notes offer no opinion links.
		Global_Conversing = string.Empty;
		yield return new TwineText("");
		GoBackHerePassage = "";
		yield return new TwineText("");
		FoundGun = true;
		yield return new TwineText("");
		yield return new TwineText("");
		Time = 771;
		Day = 71;
		TimeToColumbusTower = 22;
		TimeToSpeakeasy = 17;
		TimeToJazzClub = 23;
		yield return new TwineText("");
		yield return new TwineLink(
			"Map",
			"Map",
			"Map"
		);
	}
	void passageInit_18() {
		Passages["Map"] = new TwinePassage(
			"Map",
			new string[] {
				"Map",
			},
			passageExecute_18
		);
	}
	/// <summary>
	/// The map sets CanTravel to true and offers all three locations. Choosing one runs that
	/// location's passage, which charges the travel time.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_18() {
		CanTravel = true;
		yield return new TwineText("");
		yield return new TwineLink(
			"ColumbusTower",
			"ColumbusTower",
			"ColumbusTower"
		);
		yield return new TwineLink(
			"Speakeasy",
			"Speakeasy",
			"Speakeasy"
		);
		yield return new TwineLink(
			"JazzClub",
			"JazzClub",
			"JazzClub"
		);
		yield return new TwineText("");
		yield return new TwineDisplay("Notes");
	}
	void passageInit_19() {
		Passages["Notes"] = new TwinePassage(
			"Notes",
			new string[] { },
			passageExecute_19
		);
	}
	/// <summary>
	/// Offers the suspect and evidence notebooks. GoBackHerePassage is assigned after the last
	/// yield, so it changes only if this passage is enumerated to the end. The Back links in
	/// SuspectLinks and EvidenceLinks then follow what passage() returned.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_19() {
		yield return new TwineLink(
			"Suspects",
			"Suspects",
			"Suspects0"
		);
		yield return new TwineLink(
			"Evidence",
			"Evidence",
			"Evidence0"
		);
		yield return new TwineText("");
		GoBackHerePassage = passage();
	}
	void passageInit_20() {
		Passages["StoryIncludes"] = new TwinePassage(
			"StoryIncludes",
			new string[] { },
			passageExecute_20
		);
	}
	/// <summary>
	/// Lists the story's source files as plain text and sets nothing.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_20() {
		yield return new TwineText("ColumbusTower.tws");
		yield return new TwineText("Speakeasy.tws");
		yield return new TwineText("JazzClub.tws");
		yield return new TwineText("OpinionsOnEverything.tws");
	}
	void passageInit_21() {
		Passages["CalculateDateFromTime"] = new TwinePassage(
			"CalculateDateFromTime",
			new string[] {
				"Macro",
			},
			passageExecute_21
		);
	}
	/// <summary>
	/// Rolls Time over into Day. Only one day is removed per call, and the test is strictly greater
	/// than, so 1440 stays 1440 while 1441 becomes 1 with Day increased by one. Location passages
	/// display this right after adding a travel cost of at most 30.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_21() {
		yield return new TwineText("");
		yield return new TwineText("");
		if (Time > 1440) {
			Time = Time - 1440;
			Day = Day + 1;
		}
	}
	void passageInit_22() {
		Passages["Suspects0"] = new TwinePassage(
			"Suspects0",
			new string[] {
				"Notes",
				"Suspects",
				"Bill",
			},
			passageExecute_22
		);
	}
	/// <summary>
	/// Bill's profile text is chosen from clue flags. The opportunity chain is ordered: Randy_Truth
	/// wins outright; then Randy_Lie, split by whether Bill gave his own account; then Bill's
	/// account alone; then the open question. Example: Randy_Lie true and Opportunity_Given true
	/// prints the bodega-versus-hospital text.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_22() {
		yield return new TwineText("Bill -- runs a well known cafe in Columbus Tower that's obviously a front for his bigger mob ambitions. Ran into him a few times before -- classic scumbag if I ever seen one.");
		yield return new TwineText("");
		yield return new TwineText("");
		yield return new TwineText("");
		yield return new TwineText("");
		if (Bill_Means_Given == true) {
			yield return new TwineText("Obviously Bill would deny it. Thought I could get more out of him, but he's a sharp prick, I'll give him that.");
		}
		else {
			yield return new TwineText("Could Bill have done the old man in? Poison isn't really his bag. Still, he'd have access to it. Should ask him about it.");
		}
		yield return new TwineText("");
		yield return new TwineText("");
		if (Bill_Motive_Given == true) {
			yield return new TwineText(" Bill told me himself: the old man was the owner of the building that Bill's coffeeshop was in. And he was going to kick Bill's scumbag ass to the street at the end of the month -- didn't want to be associated anymore. Now that the old man's gone, it falls into a trust -- so Bill can keep running the shop. Obviously a motivation, but Bill gave that away easy. Nothing to hide maybe? Or a double bluff?");
		}
		else {
			yield return new TwineText(" Bill's a scumbag of the lowest order, but he wouldn't kill someone without good reason. I just don't see a motive for him. At least not yet.");
		}
		yield return new TwineText("");
		yield return new TwineText("");
		if (Bill_Opportunity_Randy_Truth == true) {
			yield return new TwineText(" Randy fucking lied about Bill's whereabouts. I knew Bill seemed too truthful. Even scumbags have limits. Bill was likely at hospital, so couldn't have committed the crime.");
		}
		else if (Bill_Opportunity_Randy_Lie == true && Bill_Opportunity_Given == false) {
			yield return new TwineText(" Randy said Bill was at the bodega. That's interesting. That would place him close enough to the crime scene to actually be in the neighbourhood. Very suspicious. But where does Bill say he was?");
		}
		else if (Bill_Opportunity_Randy_Lie == true && Bill_Opportunity_Given == true) {
			yield return new TwineText(" Randy said Bill was at the bodega. But Bill denies it. He says he was next to his dying grandmother at the hospital. Seemed pretty adament about it too. Hard to verify -- obviously snuck into the hospital that late at night. Maybe I should probe Randy further. Would he lie about Bill's whereabouts? If not, then Bill is lying himself. The plot thickens.");
		}
		else if (Bill_Opportunity_Given == true) {
			yield return new TwineText(" Bill says he was next to his dying grandmother in the hospital. Hard to verify someting like that -- late at night, Bill would have to sneak in, so no name would appear on the register. But he seemed pretty adament when I pressed him.");
		}
		else {
			yield return new TwineText(" Where was Bill at the time of the murder?");
		}
		yield return new TwineText("");
		// CalculateKillerLinks_Bill is displayed before SuspectLinks, so Means, Motive and
		// Opportunity already name Bill-related passages when the links appear.
		yield return new TwineDisplay("CalculateKillerLinks_Bill");
		yield return new TwineDisplay("SuspectLinks");
	}
	void passageInit_23() {
		Passages["CalculateKillerLinks_Bill"] = new TwinePassage(
			"CalculateKillerLinks_Bill",
			new string[] {
				"Macro",
			},
			passageExecute_23
		);
	}
	/// <summary>
	/// Builds opinion passage names as conversing character + suspect + aspect. Example:
	/// Global_Conversing "Randy" gives RandyBillMeans, RandyBillMotive and RandyBillOpportunity.
	/// Any other value matches no branch and leaves the three variables as they were.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_23() {
		yield return new TwineText("");
		yield return new TwineText("");
		if (Global_Conversing == "Bill") {
			Means = "BillBillMeans";
			Motive = "BillBillMotive";
			Opportunity = "BillBillOpportunity";
		}
		else if (Global_Conversing == "Randy") {
			Means = "RandyBillMeans";
			Motive = "RandyBillMotive";
			Opportunity = "RandyBillOpportunity";
		}
		else if (Global_Conversing == "Jane") {
			Means = "JaneBillMeans";
			Motive = "JaneBillMotive";
			Opportunity = "JaneBillOpportunity";
		}
		else if (Global_Conversing == "John") {
			Means = "JohnBillMeans";
			Motive = "JohnBillMotive";
			Opportunity = "JohnBillOpportunity";
		}
	}
	void passageInit_24() {
		Passages["CalculateEvidenceLinks_Letter"] = new TwinePassage(
			"CalculateEvidenceLinks_Letter",
			new string[] {
				"Macro",
			},
			passageExecute_24
		);
	}
	/// <summary>
	/// Uses the same scheme for evidence, building a single name as character + "Letter". Example:
	/// "Bill" gives BillLetter. Any other value leaves EvidenceThoughts unchanged.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_24() {
		yield return new TwineText("");
		yield return new TwineText("");
		if (Global_Conversing == "Bill") {
			EvidenceThoughts = "BillLetter";
		}
		else if (Global_Conversing == "Randy") {
			EvidenceThoughts = "RandyLetter";
		}
		else if (Global_Conversing == "Jane") {
			EvidenceThoughts = "JaneLetter";
		}
		else if (Global_Conversing == "John") {
			EvidenceThoughts = "JohnLetter";
		}
	}
	void passageInit_25() {
		Passages["Evidence0"] = new TwinePassage(
			"Evidence0",
			new string[] {
				"Notes",
				"Evidence",
				"Letter",
			},
			passageExecute_25
		);
	}
	/// <summary>
	/// The letter's notes page. It computes EvidenceThoughts before displaying EvidenceLinks, so
	/// the variable already names the letter opinion when the Thoughts link appears.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_25() {
		yield return new TwineText("The letter on the table");
		yield return new TwineText("");
		yield return new TwineDisplay("CalculateEvidenceLinks_Letter");
		yield return new TwineDisplay("EvidenceLinks");
	}
	void passageInit_26() {
		Passages["Suspects1"] = new TwinePassage(
			"Suspects1",
			new string[] {
				"Notes",
				"Suspects",
				"Randy",
			},
			passageExecute_26
		);
	}
	/// <summary>
	/// Randy's profile uses the same two displays as Bill's, without clue-dependent text.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_26() {
		yield return new TwineText("This is Randy's profile.");
		yield return new TwineText("");
		yield return new TwineDisplay("CalculateKillerLinks_Randy");
		yield return new TwineDisplay("SuspectLinks");
	}
	void passageInit_27() {
		Passages["CalculateKillerLinks_Randy"] = new TwinePassage(
			"CalculateKillerLinks_Randy",
			new string[] {
				"Macro",
			},
			passageExecute_27
		);
	}
	/// <summary>
	/// Same naming rule with Randy as the suspect. Example: "Bill" conversing gives BillRandyMeans.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_27() {
		yield return new TwineText("");
		yield return new TwineText("");
		if (Global_Conversing == "Bill") {
			Means = "BillRandyMeans";
			Motive = "BillRandyMotive";
			Opportunity = "BillRandyOpportunity";
		}
		else if (Global_Conversing == "Randy") {
			Means = "RandyRandyMeans";
			Motive = "RandyRandyMotive";
			Opportunity = "RandyRandyOpportunity";
		}
		else if (Global_Conversing == "Jane") {
			Means = "JaneRandyMeans";
			Motive = "JaneRandyMotive";
			Opportunity = "JaneRandyOpportunity";
		}
		else if (Global_Conversing == "John") {
			Means = "JohnRandyMeans";
			Motive = "JohnRandyMotive";
			Opportunity = "JohnRandyOpportunity";
		}
	}
	void passageInit_28() {
		Passages["SuspectLinks"] = new TwinePassage(
			"SuspectLinks",
			new string[] { },
			passageExecute_28
		);
	}
	/// <summary>
	/// Suspect navigation shared by the four profiles. Opinion links appear only while
	/// Global_Conversing is not empty. Each one leads to a fixed passage that displays whatever the
	/// matching variable names.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_28() {
		yield return new TwineLink(
			"Bill",
			"Bill",
			"Suspects0"
		);
		yield return new TwineLink(
			"Randy",
			"Randy",
			"Suspects1"
		);
		yield return new TwineLink(
			"Jane",
			"Jane",
			"Suspects2"
		);
		yield return new TwineLink(
			"John",
			"John",
			"Suspects3"
		);
		yield return new TwineText("");
		if (Global_Conversing != "") {
			yield return new TwineLink(
				"Means",
				"Means",
				"Means"
			);
			yield return new TwineLink(
				"Motive",
				"Motive",
				"Motive"
			);
			yield return new TwineLink(
				"Opportunity",
				"Opportunity",
				"Opportunity"
			);
		}
		yield return new TwineText("");
		// The target carries the $ variable prefix, naming GoBackHerePassage instead of a fixed
		// passage, so Back depends on the value Notes stored.
		yield return new TwineLink(
			"Back",
			"Back",
			"$GoBackHerePassage"
		);
	}
	void passageInit_29() {
		Passages["CalculateEvidenceLinks_Gun"] = new TwinePassage(
			"CalculateEvidenceLinks_Gun",
			new string[] {
				"Macro",
			},
			passageExecute_29
		);
	}
	/// <summary>
	/// Gun opinion naming. Example: "John" conversing gives JohnGun.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_29() {
		yield return new TwineText("");
		yield return new TwineText("");
		if (Global_Conversing == "Bill") {
			EvidenceThoughts = "BillGun";
		}
		else if (Global_Conversing == "Randy") {
			EvidenceThoughts = "RandyGun";
		}
		else if (Global_Conversing == "Jane") {
			EvidenceThoughts = "JaneGun";
		}
		else if (Global_Conversing == "John") {
			EvidenceThoughts = "JohnGun";
		}
	}
	void passageInit_30() {
		Passages["Evidence1"] = new TwinePassage(
			"Evidence1",
			new string[] {
				"Notes",
				"Evidence",
				"Gun",
			},
			passageExecute_30
		);
	}
	/// <summary>
	/// The gun page displays EvidenceLinks before CalculateEvidenceLinks_Gun, the reverse of the
	/// letter page. EvidenceThoughts changes only when enumeration reaches that second display.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_30() {
		yield return new TwineText("This is the smoking gun! But whose could it be?!");
		yield return new TwineText("");
		yield return new TwineDisplay("EvidenceLinks");
		yield return new TwineDisplay("CalculateEvidenceLinks_Gun");
	}
	void passageInit_31() {
		Passages["EvidenceLinks"] = new TwinePassage(
			"EvidenceLinks",
			new string[] { },
			passageExecute_31
		);
	}
	/// <summary>
	/// Evidence navigation. Letter and Knife are always listed, Gun only while FoundGun is true,
	/// and Thoughts only during a conversation.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_31() {
		yield return new TwineLink(
			"Letter",
			"Letter",
			"Evidence0"
		);
		if (FoundGun == true) {
			yield return new TwineLink(
				"Gun",
				"Gun",
				"Evidence1"
			);
		}
		yield return new TwineLink(
			"Knife",
			"Knife",
			"Evidence2"
		);
		yield return new TwineText("");
		if (Global_Conversing != "") {
			yield return new TwineLink(
				"Thoughts",
				"Thoughts",
				"EvidenceThoughts"
			);
		}
		yield return new TwineText("");
		yield return new TwineLink(
			"Back",
			"Back",
			"$GoBackHerePassage"
		);
	}
	void passageInit_32() {
		Passages["EvidenceThoughts"] = new TwinePassage(
			"EvidenceThoughts",
			new string[] {
				"Conversation",
			},
			passageExecute_32
		);
	}
	/// <summary>
	/// Shows the evidence opinion named by EvidenceThoughts, then the interrogation step named by
	/// NextConversationPassage, so picking Thoughts during Bill's questioning both answers and
	/// advances. The passage shares its name with the variable: the passage is found in Passages,
	/// while the variable is a field reached through the indexer.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_32() {
		yield return new TwineDisplay((string)EvidenceThoughts);
		yield return new TwineDisplay((string)NextConversationPassage);
	}
	void passageInit_33() {
		Passages["Suspects2"] = new TwinePassage(
			"Suspects2",
			new string[] {
				"Notes",
				"Suspects",
				"Jane",
			},
			passageExecute_33
		);
	}
	/// <summary>
	/// Jane's profile, with the same two displays as Randy's.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_33() {
		yield return new TwineText("This is Jane's profile.");
		yield return new TwineText("");
		yield return new TwineDisplay("CalculateKillerLinks_Jane");
		yield return new TwineDisplay("SuspectLinks");
	}
	void passageInit_34() {
		Passages["CalculateKillerLinks_Jane"] = new TwinePassage(
			"CalculateKillerLinks_Jane",
			new string[] {
				"Macro",
			},
			passageExecute_34
		);
	}
	/// <summary>
	/// Same naming rule with Jane as the suspect. Example: "Jane" conversing gives JaneJaneMeans.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_34() {
		yield return new TwineText("");
		yield return new TwineText("");
		if (Global_Conversing == "Bill") {
			Means = "BillJaneMeans";
			Motive = "BillJaneMotive";
			Opportunity = "BillJaneOpportunity";
		}
		else if (Global_Conversing == "Randy") {
			Means = "RandyJaneMeans";
			Motive = "RandyJaneMotive";
			Opportunity = "RandyJaneOpportunity";
		}
		else if (Global_Conversing == "Jane") {
			Means = "JaneJaneMeans";
			Motive = "JaneJaneMotive";
			Opportunity = "JaneJaneOpportunity";
		}
		else if (Global_Conversing == "John") {
			Means = "JohnJaneMeans";
			Motive = "JohnJaneMotive";
			Opportunity = "JohnJaneOpportunity";
		}
	}
	void passageInit_35() {
		Passages["CalculateEvidenceLinks_EV3"] = new TwinePassage(
			"CalculateEvidenceLinks_EV3",
			new string[] {
				"Macro",
			},
			passageExecute_35
		);
	}
	/// <summary>
	/// Naming for the item registered as Evidence2 with the Knife tag, which uses the EV3 suffix.
	/// Example: "Bill" gives BillEV3.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_35() {
		yield return new TwineText("");
		yield return new TwineText("");
		if (Global_Conversing == "Bill") {
			EvidenceThoughts = "BillEV3";
		}
		else if (Global_Conversing == "Randy") {
			EvidenceThoughts = "RandyEV3";
		}
		else if (Global_Conversing == "Jane") {
			EvidenceThoughts = "JaneEV3";
		}
		else if (Global_Conversing == "John") {
			EvidenceThoughts = "JohnEV3";
		}
	}
	void passageInit_36() {
		Passages["Evidence2"] = new TwinePassage(
			"Evidence2",
			new string[] {
				"Notes",
				"Evidence",
				"Knife",
			},
			passageExecute_36
		);
	}
	/// <summary>
	/// Uses the same display order as the gun page: links first, then the opinion name.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_36() {
		yield return new TwineText("This is a third piece of evidence!");
		yield return new TwineText("");
		yield return new TwineDisplay("EvidenceLinks");
		yield return new TwineDisplay("CalculateEvidenceLinks_EV3");
	}
	void passageInit_37() {
		Passages["Suspects3"] = new TwinePassage(
			"Suspects3",
			new string[] {
				"Notes",
				"Suspects",
				"John",
			},
			passageExecute_37
		);
	}
	/// <summary>
	/// John's profile, with the same two displays.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_37() {
		yield return new TwineText("This is John's profile.");
		yield return new TwineText("");
		yield return new TwineDisplay("CalculateKillerLinks_John");
		yield return new TwineDisplay("SuspectLinks");
	}
	void passageInit_38() {
		Passages["CalculateKillerLinks_John"] = new TwinePassage(
			"CalculateKillerLinks_John",
			new string[] {
				"Macro",
			},
			passageExecute_38
		);
	}
	/// <summary>
	/// Same naming rule with John as the suspect. Example: "Randy" gives RandyJohnOpportunity.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_38() {
		yield return new TwineText("");
		yield return new TwineText("");
		if (Global_Conversing == "Bill") {
			Means = "BillJohnMeans";
			Motive = "BillJohnMotive";
			Opportunity = "BillJohnOpportunity";
		}
		else if (Global_Conversing == "Randy") {
			Means = "RandyJohnMeans";
			Motive = "RandyJohnMotive";
			Opportunity = "RandyJohnOpportunity";
		}
		else if (Global_Conversing == "Jane") {
			Means = "JaneJohnMeans";
			Motive = "JaneJohnMotive";
			Opportunity = "JaneJohnOpportunity";
		}
		else if (Global_Conversing == "John") {
			Means = "JohnJohnMeans";
			Motive = "JohnJohnMotive";
			Opportunity = "JohnJohnOpportunity";
		}
	}
	void passageInit_39() {
		Passages["Means"] = new TwinePassage(
			"Means",
			new string[] {
				"Conversation",
			},
			passageExecute_39
		);
	}
	/// <summary>
	/// Target of the Means link. It displays the passage named by Means, then the next
	/// interrogation step; the Motive and Opportunity passages below follow the same two-step
	/// pattern.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_39() {
		yield return new TwineDisplay((string)Means);
		yield return new TwineDisplay((string)NextConversationPassage);
	}
	void passageInit_40() {
		Passages["Motive"] = new TwinePassage(
			"Motive",
			new string[] {
				"Conversation",
			},
			passageExecute_40
		);
	}
	IEnumerable<TwineOutput> passageExecute_40() {
		yield return new TwineDisplay((string)Motive);
		yield return new TwineDisplay((string)NextConversationPassage);
	}
	void passageInit_41() {
		Passages["Opportunity"] = new TwinePassage(
			"Opportunity",
			new string[] {
				"Conversation",
			},
			passageExecute_41
		);
	}
	IEnumerable<TwineOutput> passageExecute_41() {
		yield return new TwineDisplay((string)Opportunity);
		yield return new TwineDisplay((string)NextConversationPassage);
	}
	void passageInit_42() {
		Passages["BillBillMeans"] = new TwinePassage(
			"BillBillMeans",
			new string[] { },
			passageExecute_42
		);
	}
	/// <summary>
	/// Opinion passages hold only text and carry no tags. They are reached by display through
	/// Means, Motive, Opportunity or EvidenceThoughts, so their names must match the strings the
	/// Calculate passages build.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_42() {
		yield return new TwineText("This is what Bill thinks about his own means.");
	}
	void passageInit_43() {
		Passages["BillRandyMeans"] = new TwinePassage(
			"BillRandyMeans",
			new string[] { },
			passageExecute_43
		);
	}
	IEnumerable<TwineOutput> passageExecute_43() {
		yield return new TwineText("This is what Bill thinks about Randy's means.");
	}
	void passageInit_44() {
		Passages["BillJaneMeans"] = new TwinePassage(
			"BillJaneMeans",
			new string[] { },
			passageExecute_44
		);
	}
	IEnumerable<TwineOutput> passageExecute_44() {
		yield return new TwineText("This is what Bill thinks about Jane's means.");
	}
	void passageInit_45() {
		Passages["BillJohnMeans"] = new TwinePassage(
			"BillJohnMeans",
			new string[] { },
			passageExecute_45
		);
	}
	IEnumerable<TwineOutput> passageExecute_45() {
		yield return new TwineText("This is what Bill thinks about John's means.");
	}
	void passageInit_46() {
		Passages["BillLetter"] = new TwinePassage(
			"BillLetter",
			new string[] { },
			passageExecute_46
		);
	}
	/// <summary>
	/// Selected when EvidenceThoughts is "BillLetter".
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_46() {
		yield return new TwineText("Bill's thoughts on the Letter.");
	}
	void passageInit_47() {
		Passages["BillJaneMotive"] = new TwinePassage(
			"BillJaneMotive",
			new string[] { },
			passageExecute_47
		);
	}
	IEnumerable<TwineOutput> passageExecute_47() {
		yield return new TwineText("This is what Bill thinks about Jane's motivation.");
	}
	void passageInit_48() {
		Passages["BillBillMotive"] = new TwinePassage(
			"BillBillMotive",
			new string[] { },
			passageExecute_48
		);
	}
	IEnumerable<TwineOutput> passageExecute_48() {
		yield return new TwineText("This is what Bill thinks about his own motive.");
	}
	void passageInit_49() {
		Passages["BillRandyMotive"] = new TwinePassage(
			"BillRandyMotive",
			new string[] { },
			passageExecute_49
		);
	}
	IEnumerable<TwineOutput> passageExecute_49() {
		yield return new TwineText("This is what Bill thinks about Randy's motivation.");
	}
	void passageInit_50() {
		Passages["BillJohnMotive"] = new TwinePassage(
			"BillJohnMotive",
			new string[] { },
			passageExecute_50
		);
	}
	IEnumerable<TwineOutput> passageExecute_50() {
		yield return new TwineText("This is what Bill thinks about John's motive.");
	}
	void passageInit_51() {
		Passages["BillGun"] = new TwinePassage(
			"BillGun",
			new string[] { },
			passageExecute_51
		);
	}
	/// <summary>
	/// Selected when EvidenceThoughts is "BillGun".
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_51() {
		yield return new TwineText("Bill's thoughts on the Gun.");
	}
	void passageInit_52() {
		Passages["BillBillOpportunity"] = new TwinePassage(
			"BillBillOpportunity",
			new string[] { },
			passageExecute_52
		);
	}
	IEnumerable<TwineOutput> passageExecute_52() {
		yield return new TwineText("This is what Bill thinks about his own opportunity.");
	}
	void passageInit_53() {
		Passages["BillRandyOpportunity"] = new TwinePassage(
			"BillRandyOpportunity",
			new string[] { },
			passageExecute_53
		);
	}
	IEnumerable<TwineOutput> passageExecute_53() {
		yield return new TwineText("This is what Bill thinks about Randy's opportunity.");
	}
	void passageInit_54() {
		Passages["BillJaneOpportunity"] = new TwinePassage(
			"BillJaneOpportunity",
			new string[] { },
			passageExecute_54
		);
	}
	IEnumerable<TwineOutput> passageExecute_54() {
		yield return new TwineText("This is what Bill thinks about Jane's opportunity.");
	}
	void passageInit_55() {
		Passages["BillJohnOpportunity"] = new TwinePassage(
			"BillJohnOpportunity",
			new string[] { },
			passageExecute_55
		);
	}
	IEnumerable<TwineOutput> passageExecute_55() {
		yield return new TwineText("This is what Bill thinks about John's opportunity.");
	}
	void passageInit_56() {
		Passages["BillEV3"] = new TwinePassage(
			"BillEV3",
			new string[] { },
			passageExecute_56
		);
	}
	/// <summary>
	/// Selected when EvidenceThoughts is "BillEV3".
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_56() {
		yield return new TwineText("Bill's thoughts on EV3.");
	}
	void passageInit_57() {
		Passages["Speakeasy"] = new TwinePassage(
			"Speakeasy",
			new string[] {
				"Location",
				"Speakeasy",
			},
			passageExecute_57
		);
	}
	/// <summary>
	/// Arrival at the Speakeasy, in the same order: add TimeToSpeakeasy, then rewrite the table to
	/// 25 / 0 / 17 for tower / Speakeasy / Jazz Club. Example from Start: 771 + 17 = 788.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_57() {
		Time = Time + TimeToSpeakeasy;
		TimeToColumbusTower = 25;
		TimeToSpeakeasy = 0;
		TimeToJazzClub = 17;
		yield return new TwineDisplay("CalculateDateFromTime");
		yield return new TwineText("");
		yield return new TwineText("This is the Speakeasy.");
		yield return new TwineText("");
		yield return new TwineDisplay("Speakeasy_Links");
	}
	void passageInit_58() {
		Passages["Speakeasy_Links"] = new TwinePassage(
			"Speakeasy_Links",
			new string[] {
				"Location",
				"Speakeasy",
			},
			passageExecute_58
		);
	}
	/// <summary>
	/// The Speakeasy's links offer only Search, until it has been visited, and the Map.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_58() {
		if (visited("Speakeasy_Search") == 0) {
			yield return new TwineLink(
				"Search",
				"Search",
				"Speakeasy_Search"
			);
		}
		yield return new TwineText("");
		yield return new TwineLink(
			"Map",
			"Map",
			"Map"
		);
	}
	void passageInit_59() {
		Passages["Speakeasy_Search"] = new TwinePassage(
			"Speakeasy_Search",
			new string[] {
				"Search",
			},
			passageExecute_59
		);
	}
	/// <summary>
	/// Returns to Speakeasy_Links, where visited() now hides Search.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_59() {
		yield return new TwineText("There is nothing in the Speakeasy to speak of.");
		yield return new TwineText("");
		yield return new TwineDisplay("Speakeasy_Links");
	}
}
