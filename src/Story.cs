/*
 * Supplies the narrative text and the soldier losses for each level of the game. GetStartText
 * picks a briefing by level, stage and token. GetEndText maps a level and stage to a situation
 * type and passes that type and the chosen token to Consequence for the result text. Casualties
 * uses the same type and token to return a loss, play a sound and, for the heaviest losses, shake
 * the lamp. Every lookup is a chain of exact comparisons against the private token constants.
 * Unmatched input returns an error string, an empty string or zero rather than throwing, except
 * that Casualties first needs two scene objects.
 */
using UnityEngine;

/// <summary>
/// Holds no instance state: every field is private static and is only read here, so results depend
/// solely on the arguments, apart from the scene lookups that Casualties performs.
/// </summary>
public static class Story {

	/// <summary>
	/// Only GetStartText checks this value, and every start text requires the token to equal it, so
	/// passing one of the action tokens to GetStartText yields its error string.
	/// </summary>
	private static string TOKEN_ZERO = ""; 
	/// <summary>
	/// Consequence and Casualties both branch on these eight values. String == in C# compares
	/// characters, so a caller's token matches only when it has exactly the same text, including
	/// case, and a null token matches none of them.
	/// </summary>
	private static string TOKEN_UNG_ANGRIFF = "Token1";
	private static string TOKEN_UNG_UMGEHEN = "Token2";
	private static string TOKEN_STURM = "Token3";
	private static string TOKEN_ARTY = "Token4";
	private static string TOKEN_AIR_STRIKE = "Token5";
	private static string TOKEN_RECON_ATK = "Token6";
	private static string TOKEN_SUP_ATK = "Token7";
	private static string TOKEN_INF_ATK = "Token8";
	/// <summary>
	/// These are the loss sizes Casualties returns: D is 50, M is 30, G is 20 and S is 5. Checked
	/// branch by branch, the lamp shakes exactly when D is returned, and each situation type has
	/// exactly one token that returns S, so a change to a branch's return value should keep its
	/// shake call in step.
	/// </summary>
	private static int D = 50;
	private static int M = 30;
	private static int G = 20;
	private static int S = 5;

	/// <summary>
	/// Picks the briefing shown before a stage by testing level, stage and token together in one
	/// if-else chain. Level 1 has stages 0 to 5 and level 2 has stages 0 to 7; stage 0 opens each
	/// level and level 2 stage 7 is the victory and credits text. Any other triple, for example
	/// level 1 stage 6 or any stage of level 3, falls to the final else, so GetStartText(1, 6,
	/// TOKEN_ZERO) returns a line beginning ERROR :: START :: ERROR 1 6.
	/// </summary>
	public static string GetStartText (int level, int stage, string token)
	{
		// All three conditions must hold in a branch, so a wrong token reaches the error text even
		// when the level and stage exist.
		if (level == 1 && stage == 0 && token == Story.TOKEN_ZERO) {
			// Every text starts with a newline and then a heading between two dashed rules,
			// followed by the body; the enemy reports, the result texts and the defeat text use
			// the same frame.
			return "\n--------------------------------\n    ++ WELCOME ++" +
			"\n-------------------------------- " +
			"\nYour new position as bunker commander just started." +
			" The former one suffered for some unknown reason under a not predictable mental breakdown." +
			" All you have to do is to make decisions..." +
			" We hope you will feel happy in your new position and we are looking forward to your excellent choices." +
			"\nHave Fun...";
		} else if (level == 1 && stage == 1 && token == Story.TOKEN_ZERO) {
			// For level 1, the report for stage n sets up the situation that GetEndText later
			// resolves with type n, so stage 1 here pairs with type 1 in Consequence and
			// Casualties.
			return "\n--------------------------------\n     :: Enemy Report ::\n--------------------------------\n" +
				"We report a strong gathering point of the enemy in a specific area. Our investigations concluded that the amount of enemies is unusual high in a very dense area";

		} else if (level == 1 && stage == 2 && token == Story.TOKEN_ZERO) {
			return "\n--------------------------------\n     :: Enemy Report ::\n--------------------------------\n" +
				"We report a weak gathering point of enemies. But we received message, that the enemy might be distributed over a large area";

		} else if (level == 1 && stage == 3 && token == Story.TOKEN_ZERO) {
			return "\n--------------------------------\n     :: Enemy Report ::\n--------------------------------\n" +
				"We report that we are going through an unknown area to attack a small communication base.";

		} else if (level == 1 && stage == 4 && token == Story.TOKEN_ZERO) {
			return "\n--------------------------------\n     :: Enemy Report ::\n--------------------------------\n" +
				"We report a large open area towards our enemy, the roads are even broad enough for our artillery. Further there are no signs of enemies nearby.";

		} else if (level == 1 && stage == 5 && token == Story.TOKEN_ZERO) {
			return "\n--------------------------------\n     :: Enemy Report ::\n--------------------------------\n" +
				"We report that we found an abandoned base of the enemy. There are signs that the enemy left only a short time ago.";

		} else if (level == 2 && stage == 0 && token == Story.TOKEN_ZERO) {
			// GetEndText has no case for stage 0, so asking it for the ending of this stage
			// returns its error string.
			return "\n--------------------------------\n     ** Reinforcements **\n--------------------------------\n" +
				"We recruted new soldiers. They are prepared to give their lives for this mission.";

		} else if (level == 2 && stage == 1 && token == Story.TOKEN_ZERO) {
			// Level 2 reports do not map one to one onto types: GetEndText resolves stage 1 with
			// type 5, stages 2 and 3 with type 3, stage 4 with 4, stage 5 with 5 and stage 6 with
			// 1.
			return "\n--------------------------------\n     :: Enemy Report ::\n--------------------------------\n" +
				"We report footsteps from marching soldiers from outposts. They point in the direction of the enmys base.";

		} else if (level == 2 && stage == 2 && token == Story.TOKEN_ZERO) {
			return "\n--------------------------------\n     :: Enemy Report ::\n--------------------------------\n" +
				"We report that our troops are close to a forest area on the way to a save assembly point ahead.";

		} else if (level == 2 && stage == 3 && token == Story.TOKEN_ZERO) {
			return "\n--------------------------------\n     :: Enemy Report ::\n--------------------------------\n" +
				"We report abandoned village ahead. The village was a long time ago abandoned by the enemy. Our investigations revealed that it held a industry complex within.";

		} else if (level == 2 && stage == 4 && token == Story.TOKEN_ZERO) {
			return "\n--------------------------------\n     :: Enemy Report ::\n--------------------------------\n" +
				"We report that our troops reached a wide flat area. We found a place to overview the area, and are aiming to the next assembly point ahead. The next enemy approach is behind the wide area.";

		} else if (level == 2 && stage == 5 && token == Story.TOKEN_ZERO) {
			return "\n--------------------------------\n     :: Enemy Report ::\n--------------------------------\n" +
				"We report signs that there is no activity in the close by base of the enemy. Our Sattelite system confirms that there are no moving objects around.";

		} else if (level == 2 && stage == 6 && token == Story.TOKEN_ZERO) {
			return "\n--------------------------------\n     :: Enemy Report ::\n--------------------------------\n" +
				"We report that there are signs of a strong infrastructure ahead. We found a well working road towards a mountain area.";

		} else if (level == 2 && stage == 7 && token == Story.TOKEN_ZERO) {
			// The final stage of level 2 carries the victory banner and the credits instead of a
			// report; GetEndText has no stage 7 case, so it returns its error string for this
			// stage.
			return "\n--------------------------------\n      :: VICTORY :: \n       ** Credits **\n--------------------------------\n" +
				"Bunker Commanders:" +
				"\n--------------------------------" +
				"\nProgramming:\nSam Fielding" +
				"\n--------------------------------" +
				"\n3D Art:\nRobin Hale\nCasey Moor\nDana Frost" +
				"\n--------------------------------" +
				"\nSound, Story:\nLee Marlow";

		} else {
			// Echoes level, stage and token with spaces between them; for example, level 3 stage 0
			// gives ERROR :: START :: ERROR 3 0 followed by a space and the token.
			return "ERROR :: START :: " + "ERROR " + level + " " + stage + " " + token;
		}
	}

	/// <summary>
	/// Returns one fixed text whatever the level or stage; it uses the same dashed frame but takes
	/// no arguments.
	/// </summary>
	public static string GetDefeatText ()
	{
		return "\n--------------------------------\n      xx Report xx\n--------------------------------\n" +
			"All your forces have been defeated" +
			"\n..............................................................................." +
			"\nYou suffered a mental breakdown...";
	}

	/// <summary>
	/// Turns a finished stage into its result text by mapping level and stage to a situation type
	/// and handing that type and the player's token to Consequence. Level 1 uses the stage number
	/// as the type and level 2 remaps it. For example, GetEndText(2, 6, TOKEN_ARTY) calls
	/// Consequence(1, TOKEN_ARTY) and gets the artillery success text. A known stage with an
	/// unknown token returns Consequence's empty string rather than the error text here.
	/// </summary>
	public static string GetEndText (int level, int stage, string token)
	{
		if (level == 1) {
			// Stages 1 to 5 map to the same type number; each case returns, so there is no
			// fall-through, and stage 0 or 6 leaves the switch without a match.
			switch (stage) {
			case 1:
				return Consequence (1, token);
			case 2:
				return Consequence (2, token);
			case 3:
				return Consequence (3, token);
			case 4:
				return Consequence (4, token);
			case 5:
				return Consequence (5, token);
			}
		}

		// Some stages share a type: stages 2 and 3 both use type 3, and stages 1 and 5 both use
		// type 5, so the same token gives the same text in those stages.
		if (level == 2) {
			switch (stage) {
			case 1:
				// Level 2 stage 1 uses type 5, so its result is one of the retreating-enemy
				// outcomes for the token.
				return Consequence (5, token);
			case 2:
				return Consequence (3, token);
			case 3:
				return Consequence (3, token);
			case 4:
				return Consequence (4, token);
			case 5:
				return Consequence (5, token);
			case 6:
				// Stage 6, the last level 2 stage with a report, reuses type 1.
				return Consequence (1, token);
			}
		}

		// Reached for any level other than 1 or 2, and for any stage that the matching switch does
		// not list; for example, GetEndText(1, 0, token) gives ERROR :: END :: ERROR 1 0 followed
		// by the token.
		return "ERROR :: END :: " + "ERROR " + level + " " + stage + " " + token;

	}

	/// <summary>
	/// Looks up the result text for one of six situation types and one of eight tokens, 48
	/// combinations in a single if-else chain ordered by type and then by token. Several
	/// combinations share the same wording: TOKEN_UNG_ANGRIFF, TOKEN_STURM, TOKEN_ARTY and
	/// TOKEN_AIR_STRIKE under type 6, and TOKEN_UNG_ANGRIFF and TOKEN_STURM under type 4, so the
	/// text alone does not show which token was chosen. Any other pair returns an empty string.
	/// </summary>
	static string Consequence (int campType, string token)
	{
		// Type 1 block: in Casualties this type returns the smallest loss only for TOKEN_ARTY,
		// whose text here reports a big success.
		if (campType == 1 && token == TOKEN_UNG_ANGRIFF) { //Token1 Unguenstig + Angriff
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Unfortunately we suffered the loss of many soldiers by our uncoordinated attack against the fortress. " +
			"Our forces were not able to get close to the entrance and most of them died on the way to do so.";
		} else if (campType == 1 && token == TOKEN_UNG_UMGEHEN) { //Token2 Unguenstig + Umgehen
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our troops were successfully evading the enemys fortress, still we lost some soldiers through the enemys outposts.";
		} else if (campType == 1 && token == TOKEN_STURM) { //Token3 Unguenstig + Sturm
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"We suffered the loss of to much soldiers through the fast and agressive assault against the fortress. " +
			"The defence of the fortress was simply too strong.";
		} else if (campType == 1 && token == TOKEN_ARTY) {
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"The artillery attack against the fortress was a big success. We destroyed the walls of the enemy.";
		} else if (campType == 1 && token == TOKEN_AIR_STRIKE) { //Token5 Unguenstig + Luftschlag
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"The air strike against the fortress was a success.";
		} else if (campType == 1 && token == TOKEN_RECON_ATK) { //Token6 Unguenstig + AufklAngriff
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"The attack against the fortress was a fatal decision. " +
			"Even though we were aware of the well bastioned fortress we were not equipt to conquer the enemy";
		} else if (campType == 1 && token == TOKEN_SUP_ATK) { //Token7 Unguenstig + ÜErraschungsAngr
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our surprising attack were not that successful than we thought. Both sides suffered a lot of losses";
		} else if (campType == 1 && token == TOKEN_INF_ATK) { //Token8 Unguenstig + InfiltAngr
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Thanks to our infiltration attack, we were able to enter the enemys fortress and conquer them. " +
			"The losses we suffered were neglectable compared to the success of this mission.";

		} else if (campType == 2 && token == TOKEN_UNG_ANGRIFF) { //Token1 Angriff
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"The attack of the fortress was a success. Our troops had no problem to occupy the enemy, but we still suffered a low amount of losses.";
		} else if (campType == 2 && token == TOKEN_UNG_UMGEHEN) { //Token2  Angriff
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our troops were successfully evading the enemys fortress, but since there were many small outpost we lost soldiers through sniping attacks.";
		} else if (campType == 2 && token == TOKEN_STURM) { //Token3 Angriff
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"The assault of the fortress was a success. Our troops had no problem to occupy the enemy, but we still suffered a low amount of losses.";
		} else if (campType == 2 && token == TOKEN_ARTY) { //Token4 Angriff
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"An attack to such a small fortress was not necessary. Many civilists were killed during this action. Someone has to take the consequences... besides that many of our soldiers deserted from the mission.";
		} else if (campType == 2 && token == TOKEN_AIR_STRIKE) { //Token5 Angriff
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"An air strike to such a small fortress was not necessary. Many civilists were killed during this action. Someone has to take the consequences... besides that, many of our soldiers deserted from the mission.";
		} else if (campType == 2 && token == TOKEN_RECON_ATK) { //Token6 Angriff
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Even though we knew about the enemys hiding place, we did not consider that this place was changing a lot in the positions of the enemy. We suffered the loss of many brave soldiers this day.";
		} else if (campType == 2 && token == TOKEN_SUP_ATK) { //Token7 Angriff
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"The suprising attack at the enemys fortress was perfectly coordinated, our enemy did not expect us and we were able to conquer them. Congratulations.";
		} else if (campType == 2 && token == TOKEN_INF_ATK) { //Token8 Angriff
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Even though we knew about the enemys hiding place, we did not consider that this place was changing a lot in the positions ot the enemy. We suffered the loss of many brave soldiers this day.";

		} else if (campType == 3 && token == TOKEN_UNG_ANGRIFF) { //Token1 Hinterhalt
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"We didn't expect an attack from the ambush... our troops fought bravely, but we lost many of our best soldiers this day.";
		} else if (campType == 3 && token == TOKEN_UNG_UMGEHEN) { //Token2 Hinterhalt
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"This day we evaded an ambush of our enemy, we were lucky... but we still have to find a solution to prevent our troops from sniping attacks.";
		} else if (campType == 3 && token == TOKEN_STURM) { //Token3 Hinterhalt
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"We didn't expect an attack from the ambush... our troops could not defend themselves by our reckless assault... we lost a fatal amount of soldiers.";
		} else if (campType == 3 && token == TOKEN_ARTY) { //Token4 Hinterhalt
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"We didn't expect an attack from the ambush... our valuable artillery was destroyed.";
		} else if (campType == 3 && token == TOKEN_AIR_STRIKE) { //Token5 Hinterhalt
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"We didn't expect an attack from the ambush... our air strike could not help much.";
		} else if (campType == 3 && token == TOKEN_RECON_ATK) { //Token6 Hinterhalt
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Congratulations. Thanks to our recon squad we knew about the ambush our enemy was going to lure us. We made up an ambush by ourself and could defeat the enemy.";
		} else if (campType == 3 && token == TOKEN_SUP_ATK) { //Token7 Hinterhalt
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our surprise attack run into an ambush. Our troops fighted bravely, but could not stand agains the enemy. It was a fatal decision.";
		} else if (campType == 3 && token == TOKEN_INF_ATK) { //Token8 Hinterhalt
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"We didn't expect an attack from the ambush... even our infiltration team did not know about that, perhaps they were not to close involved with the leaders of the enemy. Both sides suffered many losses.";

		} else if (campType == 4 && token == TOKEN_UNG_ANGRIFF) { //Token1 Minenfeld
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our troops run into a minefield... the consequences were fatal...";
		} else if (campType == 4 && token == TOKEN_UNG_UMGEHEN) { //Token2 Minenfeld
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our Troops evaded a minefield, still we constantly loose soldiers through outposts.";
		} else if (campType == 4 && token == TOKEN_STURM) { //Token3 Minenfeld
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our troops run into a minefield... the consequences were fatal...";
		} else if (campType == 4 && token == TOKEN_ARTY) { //Token4 Minenfeld
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our artillery run into a minefield... the consequences were fatal...";
		} else if (campType == 4 && token == TOKEN_AIR_STRIKE) { //Token5 Minenfeld
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"The air strike against the enemy was a good decision, since our reconnaissance squad discovered a minefield on the way to the enemy.";
		} else if (campType == 4 && token == TOKEN_RECON_ATK) { //Token6 Minenfeld
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Good work, our recon squad found a minefield on the way to the enemy. We were able to evade it, still the fight against the enemy cost some soldiers lives.";
		} else if (campType == 4 && token == TOKEN_SUP_ATK) { //Token7 Minenfeld
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our surprising attack ended up being surprised by our selfes, as our troops entered a destructive minefield on the way to the enemy.";
		} else if (campType == 4 && token == TOKEN_INF_ATK) { //Token8 Minenfeld
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"We didn't expect an minefield on the way, it was fatal... even our infiltration team did not know about it, perhaps they were not to close involved with the leaders of the enemy.";

		} else if (campType == 5 && token == TOKEN_UNG_ANGRIFF) { //Token1 Rueckzug
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"The enemy was retreating... our forces were able to capture the enemy, still some of our soldiers found death during this action.";
		} else if (campType == 5 && token == TOKEN_UNG_UMGEHEN) { //Token2 Rückzug
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our Enemy retreated, we should have used this opportunity. Now it is too late our losses were massive. The enemy gathered to a fatal counter attack. We had no chance to evade one more time.";
		} else if (campType == 5 && token == TOKEN_STURM) { //Token3 Rueckzug
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our assault against the retreating enemys was a great success. Through our fast and aggressive assault we only lost a low amount of our soldiers.";
		} else if (campType == 5 && token == TOKEN_ARTY) { //Token4 Rückzug
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Attacking retreating enemys with artillery was not necessary, many of them even wanted to capitulate. Many of our soldiers deserted from the mission.";
		} else if (campType == 5 && token == TOKEN_AIR_STRIKE) { //Token5 Rückzug
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Attacking retreating enemys with an air strike was not necessary, many of them even wanted to capitulate. Many of our soldiers deserted from the mission.";
		} else if (campType == 5 && token == TOKEN_RECON_ATK) { //Token6 Rueckzug
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our recon squad investigated the retreat of our enemy. We did not know that they were still heavily armed and both sides suffered a lot of losses.";
		} else if (campType == 5 && token == TOKEN_SUP_ATK) { //Token7 Rueckzug
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"It was a good decision to plan a suprising attack upon our retreating enemy. Even though they still were heavily armed, our troops had the advantage of surprise. The losses were low.";
		} else if (campType == 5 && token == TOKEN_INF_ATK) { //Token8 Rueckzug
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Unfortunately our infiltration team were tricked by the leaders. Instead of a retreat our enemy planed a fatal attack against us.";

		} else if (campType == 6 && token == TOKEN_UNG_ANGRIFF) { //Token1 AufklFeld
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our enemys knew that we were coming... the battle was outrageous and both sides suffered a lot of soldiers.";
		} else if (campType == 6 && token == TOKEN_UNG_UMGEHEN) { //Token2 AufklFeld
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our enemys knew that we wanted to avade and were well prepared. We lost too much of our soldiers... it was misserable.";
		} else if (campType == 6 && token == TOKEN_STURM) { //Token3 AufklFeld
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our enemys knew that we were coming... the battle was outrageous and both sides suffered a lot of soldiers.";
		} else if (campType == 6 && token == TOKEN_ARTY) {
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our enemys knew that we were coming... the battle was outrageous and both sides suffered a lot of soldiers.";
		} else if (campType == 6 && token == TOKEN_AIR_STRIKE) {
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our enemys knew that we were coming... the battle was outrageous and both sides suffered a lot of soldiers.";
		} else if (campType == 6 && token == TOKEN_RECON_ATK) { //Token6 AufklFeld
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Since our enemy had the same amount of recon forces, both sides suffered a lot of soldiers in the figth.";
		} else if (campType == 6 && token == TOKEN_SUP_ATK) { //Token7 AufklFeld
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Our surprising attack against the enemy was a fatal decision. We did not know about the their excellent recon squad";
		} else if (campType == 6 && token == TOKEN_INF_ATK) { //Token8 AufklFeld
			return "\n--------------------------------\n         -- Result --\n--------------------------------\n" +
			"Congratulations it was an excellent decision to put a infiltration team into the enemys recon squad. We were able to plan our attacks precisely with a very low amount of losses.";

		} else {
			// Also reached for a type outside 1 to 6; GetEndText returns this value unchanged, so
			// its caller receives an empty string, not an error text.
			return "";
		}
	}

	/// <summary>
	/// Returns the number of soldiers lost for a situation type and token and plays the matching
	/// sound; the heaviest losses also shake the lamp. The type numbers must be the same ones
	/// GetEndText passes to Consequence so text and losses fit together.
	/// </summary>
	public static int Casualties (int campType, string token)
	{
		// Both scene lookups run on every call before any branch is tested. Even a pair that
		// returns 0 therefore needs an active object named Soundplayer with a Sound component and
		// one named Main Camera with a GameController. GameObject.Find returns null when nothing
		// matches, and calling GetComponent on that null throws.
		Sound soundplayer = GameObject.Find ("Soundplayer").GetComponent<Sound> ();
		// gc is used only to shake the lamp.
		GameController gc = GameObject.Find ("Main Camera").GetComponent<GameController> ();
		// Every branch plays at most one sound, shakes the lamp when it returns D, and then
		// returns one of the four loss constants. For example, Casualties(1, TOKEN_UNG_ANGRIFF)
		// plays the gun sound, shakes and returns 50, while Casualties(1, TOKEN_ARTY) plays only
		// the artillery sound and returns 5.
		if (campType == 1 && token == TOKEN_UNG_ANGRIFF) { //Token1 Unguenstig + Angriff
			soundplayer.playGunSound ();
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 1 && token == TOKEN_UNG_UMGEHEN) { //Token2 Unguenstig + Umgehen
			soundplayer.playSnipeSound ();
			return G;
		} else if (campType == 1 && token == TOKEN_STURM) { //Token3 Unguenstig + Sturm
			soundplayer.playGunSound ();
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 1 && token == TOKEN_ARTY) {
			soundplayer.playArtillerySound ();
			return S;
		} else if (campType == 1 && token == TOKEN_AIR_STRIKE) { //Token5 Unguenstig + Luftschlag
			soundplayer.playAirplaneSound ();
			return G;
		} else if (campType == 1 && token == TOKEN_RECON_ATK) { //Token6 Unguenstig + AufklAngriff
			soundplayer.playGunSound ();
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 1 && token == TOKEN_SUP_ATK) { //Token7 Unguenstig + ÜErraschungsAngr
			soundplayer.playGunSound ();
			return M;
		} else if (campType == 1 && token == TOKEN_INF_ATK) { //Token8 Unguenstig + InfiltAngr
			soundplayer.playGunSound ();
			return G;


		} else if (campType == 2 && token == TOKEN_UNG_ANGRIFF) { //Token1 Angriff
			// Type 2 losses: the texts that report a successful attack or assault,
			// TOKEN_UNG_ANGRIFF and TOKEN_STURM, both return G, and the coordinated surprise
			// attack returns S.
			soundplayer.playGunSound ();
			return G;
		} else if (campType == 2 && token == TOKEN_UNG_UMGEHEN) { //Token2  Angriff
			soundplayer.playSnipeSound ();
			return M;
		} else if (campType == 2 && token == TOKEN_STURM) { //Token3 Angriff
			soundplayer.playGunSound ();
			return G;
		} else if (campType == 2 && token == TOKEN_ARTY) { //Token4 Angriff
			soundplayer.playArtillerySound ();
			return M;
		} else if (campType == 2 && token == TOKEN_AIR_STRIKE) { //Token5 Angriff
			// This branch shakes the lamp but plays no sound, unlike the other type 2 branches;
			// TOKEN_ARTY under types 3 and 5 behaves the same way.
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 2 && token == TOKEN_RECON_ATK) { //Token6 Angriff
			soundplayer.playGunSound ();
			return M;
		} else if (campType == 2 && token == TOKEN_SUP_ATK) { //Token7 Angriff
			soundplayer.playGunSound ();
			return S;
		} else if (campType == 2 && token == TOKEN_INF_ATK) { //Token8 Angriff
			soundplayer.playGunSound ();
			return M;


		} else if (campType == 3 && token == TOKEN_UNG_ANGRIFF) { //Token1 Hinterhalt
			// Type 3 losses: TOKEN_STURM, TOKEN_ARTY and TOKEN_SUP_ATK return D with a shake,
			// while evading with TOKEN_UNG_UMGEHEN costs G and the recon counter-ambush costs only
			// S.
			soundplayer.playGunSound ();
			return M;
		} else if (campType == 3 && token == TOKEN_UNG_UMGEHEN) { //Token2 Hinterhalt
			soundplayer.playSnipeSound ();
			return G;
		} else if (campType == 3 && token == TOKEN_STURM) { //Token3 Hinterhalt
			soundplayer.playGunSound ();
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 3 && token == TOKEN_ARTY) { //Token4 Hinterhalt
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 3 && token == TOKEN_AIR_STRIKE) { //Token5 Hinterhalt
			soundplayer.playAirplaneSound ();
			return M;
		} else if (campType == 3 && token == TOKEN_RECON_ATK) { //Token6 Hinterhalt
			// Returns S with the snipe sound; Consequence describes this outcome as the recon
			// counter-ambush.
			soundplayer.playSnipeSound ();
			return S;
		} else if (campType == 3 && token == TOKEN_SUP_ATK) { //Token7 Hinterhalt
			soundplayer.playGunSound ();
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 3 && token == TOKEN_INF_ATK) { //Token8 Hinterhalt
			soundplayer.playGunSound ();
			return M;

		} else if (campType == 4 && token == TOKEN_UNG_ANGRIFF) { //Token1 Minenfeld
			// Type 4 losses: five of the eight tokens hit the minefield, and each of them plays
			// the mine sound, shakes and returns D.
			soundplayer.playMineSound ();
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 4 && token == TOKEN_UNG_UMGEHEN) { //Token2 Minenfeld
			soundplayer.playSnipeSound ();
			return M;
		} else if (campType == 4 && token == TOKEN_STURM) { //Token3 Minenfeld
			soundplayer.playMineSound ();
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 4 && token == TOKEN_ARTY) { //Token4 Minenfeld
			soundplayer.playMineSound ();
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 4 && token == TOKEN_AIR_STRIKE) { //Token5 Minenfeld
			soundplayer.playAirplaneSound ();
			return S;
		} else if (campType == 4 && token == TOKEN_RECON_ATK) { //Token6 Minenfeld
			soundplayer.playGunSound ();
			return G;
		} else if (campType == 4 && token == TOKEN_SUP_ATK) { //Token7 Minenfeld
			soundplayer.playMineSound ();
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 4 && token == TOKEN_INF_ATK) { //Token8 Minenfeld
			soundplayer.playMineSound ();
			gc.ShakeLampenSchirm ();
			return D;

		} else if (campType == 5 && token == TOKEN_UNG_ANGRIFF) { //Token1 Rueckzug
			// Type 5 losses: TOKEN_UNG_UMGEHEN, TOKEN_ARTY, TOKEN_AIR_STRIKE and TOKEN_INF_ATK
			// each return D, while TOKEN_STURM returns S.
			soundplayer.playGunSound ();
			return G;
		} else if (campType == 5 && token == TOKEN_UNG_UMGEHEN) { //Token2 Rückzug
			soundplayer.playGunSound ();
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 5 && token == TOKEN_STURM) { //Token3 Rueckzug
			soundplayer.playGunSound ();
			return S;
		} else if (campType == 5 && token == TOKEN_ARTY) { //Token4 Rückzug
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 5 && token == TOKEN_AIR_STRIKE) { //Token5 Rückzug
			soundplayer.playAirplaneSound ();
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 5 && token == TOKEN_RECON_ATK) { //Token6 Rueckzug
			soundplayer.playSnipeSound ();
			return M;
		} else if (campType == 5 && token == TOKEN_SUP_ATK) { //Token7 Rueckzug
			soundplayer.playGunSound ();
			return G;
		} else if (campType == 5 && token == TOKEN_INF_ATK) { //Token8 Rueckzug
			soundplayer.playGunSound ();
			gc.ShakeLampenSchirm ();
			return D;

		} else if (campType == 6 && token == TOKEN_UNG_ANGRIFF) { //Token1 AufklFeld
			// Type 6 losses: five tokens share M, which matches the identical text that
			// Consequence gives four of them.
			soundplayer.playGunSound ();
			return M;
		} else if (campType == 6 && token == TOKEN_UNG_UMGEHEN) { //Token2 AufklFeld
			soundplayer.playGunSound ();
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 6 && token == TOKEN_STURM) { //Token3 AufklFeld
			soundplayer.playGunSound ();
			return M;
		} else if (campType == 6 && token == TOKEN_ARTY) {
			soundplayer.playArtillerySound ();
			return M;
		} else if (campType == 6 && token == TOKEN_AIR_STRIKE) {
			soundplayer.playAirplaneSound ();
			return M;
		} else if (campType == 6 && token == TOKEN_RECON_ATK) { //Token6 AufklFeld
			soundplayer.playGunSound ();
			return M;
		} else if (campType == 6 && token == TOKEN_SUP_ATK) { //Token7 AufklFeld
			soundplayer.playGunSound ();
			gc.ShakeLampenSchirm ();
			return D;
		} else if (campType == 6 && token == TOKEN_INF_ATK) { //Token8 AufklFeld
			soundplayer.playSnipeSound ();
			return S;

		} else {
			// Any other pair, including a type outside 1 to 6 or a null token, returns 0 with no
			// sound or shake, though the two lookups above have already run.
			return 0;
		}
	}
}
