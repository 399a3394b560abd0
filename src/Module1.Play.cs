/*
 * Runs the turn cycle of a two-player number guessing game and holds the stored settings for a new
 * game. A guess enters through rou_Guess, which autosaves, validates the text and, when the guess
 * is usable, passes the turn on through invokeTurn. The checked methods record whether a guess was
 * high, low or correct and, outside sudden death, adjust guesses, points, level and range.
 * rou_SuddenDeath backs up both players and gives them one shared number from 1 to 20; a correct
 * answer then leads to playerWon or playerCounter, depending on the player held by accessSDMLock.
 * State sits in static fields that the access methods read, and a true access flag writes the
 * value before it is returned.
 */
using System;
using System.Linq;

using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace RGTNG5 {


internal static partial class Module1
{
	// stored values, one per player where a setting differs between players
	private static bool oldAutoCorr = true;
	/// <summary>
	/// Both players start at 3, the "correct" code, so no high or low hint shows before the first
	/// guess; resetGame and rou_SuddenDeath set both back to 3.
	/// </summary>
	private static int lastCheckP1 = 3;
	private static int lastCheckP2 = 3;

	/// <summary>
	/// The range defaults of 100 to 200 match the range that resetGame gives each player.
	/// </summary>
	private static int newStartP1 = 100;
	private static int newStartP2 = 100;
	private static int newEndP1 = 200;
	private static int newEndP2 = 200;
	private static int newGuessesP1 = 0;
	private static int newGuessesP2 = 0;
	private static int newScoreP1 = 0;
	private static int newScoreP2 = 0;
	private static int newLevelP1 = 1;
	private static int newLevelP2 = 1;
	private static int newMystNumP1 = 1;
	private static int newMystNumP2 = 1;
	private static int newWinsP1 = 0;
	private static int newWinsP2 = 0;
	private static int newSDMPlayer = 1;
	private static int newTurn = 1;
	private static int newAuto = 6;
	private static int newAccuracyP1 = 3;
	private static int newAccuracyP2 = 3;
	private static bool newReRnd = true;
	private static bool newAIP1 = false;
	private static bool newAIP2 = false;
	private static bool newRestAnsw = true;
	private static bool newAutoCorr = false;

	// get or set the old auto correction setting
	internal static bool accessOldAutoCorr(bool access, bool value)
	{
		// Every accessor in this file uses this pattern: with access false the value argument is
		// ignored and the stored value is only read.
		if (access)
			oldAutoCorr = value;
		return oldAutoCorr;
	}

	// store a handle to the string in the first word of the buffer
	internal static unsafe NativeBuffer* AllocStringHandle(NativeBuffer* what, String to)
	{
		// The handle is never freed here, so the string stays pinned in the GC handle table until
		// it is released elsewhere. The whole handle is stored, a full word in a 64-bit process.
		*(IntPtr*)what = (IntPtr)GCHandle.Alloc(to);
		return what;
	}

	// get or set the result of a player's last guess (1 = high, 2 = low, 3 = correct)
	internal static int accessLCheck(int plr, bool access, int value)
	{
		// The log line records the requested write before any change, and the per-player lines
		// below log the value held before the write.
		log(true, "Accessed Last Guess for Player: " + plr + " Access: " + access + " Value: " + value);
		if (plr == 1)
		{
			log(true, "Accessed Last Guess: Player 1 contains " + lastCheckP1);
			if (access)
				lastCheckP1 = value;
			return lastCheckP1;
		}
		if (plr == 2)
		{
			log(true, "Accessed Last Guess: Player 2 contains " + lastCheckP2);
			if (access)
				lastCheckP2 = value;
			return lastCheckP2;
		}
		// Any id other than 1 or 2 changes nothing and returns -2, which is none of the three
		// result codes.
		log(true, "Accessed Last Guess: Invalid Player ID");
		return -2;
	}

	// value too high
	internal static void checkedHigh(int number, player plr)
	{
		log(true, "Too High: Player " + plr.id + " Answered too high");
		accessStatus(plr, true, "Player " + plr.id + ": Guess Lower");
		accessLCheck(plr.id, true, 1);
		// During sudden death a wrong guess changes only the status and the last-check code, so
		// guesses and points stay as they were when it began.
		if (!accessSDM(false, false))
		{
			updGuesses(plr, 1, -1);
			updPoints(plr, 1, -1);
		}
	}

	// value too low
	internal static void checkedLow(int number, player plr)
	{
		log(true, "Too Low: Player " + plr.id + " Answered too low");
		accessStatus(plr, true, "Player " + plr.id + ": Guess Higher");
		accessLCheck(plr.id, true, 2);
		// The same rule as for a high guess: these counters change only outside sudden death.
		if (!accessSDM(false, false))
		{
			updGuesses(plr, 1, -1);
			updPoints(plr, 1, -1);
		}
	}

	// value correct
	internal static void checkedCorrect(int number, player plr)
	{
		log(true, "Correct: Player " + plr.id + " Answered correctly");
		accessStatus(plr, true, "Player " + plr.id + ": Correct");
		accessLCheck(plr.id, true, 3);
		// Outside sudden death a correct guess moves the player up a level and draws a new number.
		// The range is updated before newRandom, so the number comes from the new plr.start to
		// plr.end range.
		if (!accessSDM(false, false))
		{
			updGuesses(plr, 1, 0);
			updLevel(plr, 1, -1);
			updStart(plr, 0, -1);
			updEnd(plr, 0, -1);
			newRandom(plr, plr.start, plr.end);
		}
		else if (accessSDMLock(plr, false, true) == plr.id)
		{
			playerWon(plr);
		}
		else
		{
			playerCounter(plr);
		}
	}

	// the other player answered correctly in sudden death: restore both players
	internal static void playerCounter(player plr)
	{
		log(true, "Sudden Death Counter: Player " + plr.id + " Countered Sudden Death");
		player p1 = getBIPlayer(1);
		player p2 = getBIPlayer(2);
		// Both players are restored from the backups taken by rou_SuddenDeath, which brings back
		// their levels, points and ranges from before sudden death.
		copyPlayer(accessBackup(1, plr, false), p1);
		copyPlayer(accessBackup(2, plr, false), p2);
		// The backups also hold the old numbers, but each player still gets a fresh number drawn
		// from the restored range.
		newRandom(p1, p1.start, p1.end);
		newRandom(p2, p2.start, p2.end);
		accessLCheck(1, true, 3);
		accessLCheck(2, true, 3);
		accessStatus(p1, true, "Player " + plr.id + ": has countered Sudden Death");
		accessStatus(p2, true, "Player " + plr.id + ": has countered Sudden Death");
		// Sudden death is switched off only after the players are restored, so the checkHSDM calls
		// inside refreshWindowStats see it off and may enable the button again.
		accessSDM(true, false);
		refreshWindowStats(p1);
		refreshWindowStats(p2);
		refreshWindowStats(plr);
	}

	// game over
	internal static void playerWon(player plr)
	{
		log(true, "Win: Player " + plr.id + " Won the game");
		player p1 = getBIPlayer(1);
		player p2 = getBIPlayer(2);
		// resetGame runs first. It does not touch wins, so the win added next is kept and only the
		// round state is cleared.
		resetGame();
		updWins(plr, 1, -1);
		accessStatus(p1, true, "Player " + plr.id + ": has won");
		accessStatus(p2, true, "Player " + plr.id + ": has won");
		accessSDM(true, false);
		refreshWindowStats(p1);
		refreshWindowStats(p2);
	}

	// game reset function
	internal static void resetGame()
	{
		log(true, "Game was told to reset");
		player p1 = getBIPlayer(1);
		player p2 = getBIPlayer(2);
		// Each player is set back to level 1, zero guesses and points, and the 100 to 200 range,
		// and then gets a number from that range.
		updGuesses(p1, 1, 0);
		updLevel(p1, 1, 1);
		updStart(p1, 0, 100);
		updEnd(p1, 0, 200);
		updPoints(p1, 1, 0);
		newRandom(p1, p1.start, p1.end);
		updGuesses(p2, 1, 0);
		updLevel(p2, 1, 1);
		updStart(p2, 0, 100);
		updEnd(p2, 0, 200);
		updPoints(p2, 1, 0);
		newRandom(p2, p2.start, p2.end);
		accessLCheck(1, true, 3);
		accessLCheck(2, true, 3);
		accessStatus(p1, true, "Waiting For Guess");
		accessStatus(p2, true, "Waiting For Guess");
	}

	// hand the turn to a player; a computer player moves at once
	internal static void invokeTurn(int to_turn)
	{
		log(true, "Turn Change: Change to turn " + to_turn);
		player p1 = getBIPlayer(1);
		player p2 = getBIPlayer(2);
		// The tick count is taken once at entry, so both the sudden death pause and the computer's
		// thinking pause are measured from this moment and do not add up.
		uint startTick = GetTickCount();
		switch (to_turn)
		{
			case 1:
				accessTurn(true, 1);
				// A human player's controls are enabled here, while the other player's controls
				// are disabled a few lines below, so only the player whose turn it is can type.
				if (!p1.ou_AI.Checked)
				{
					p1.ou_GuessBtn.Enabled = true;
					p1.ou_answerBox.ReadOnly = false;
				}
				checkHSDM(p1);
				p2.ou_GuessBtn.Enabled = false;
				p2.ou_answerBox.ReadOnly = true;
				p1.ou_answerBox.Focus();
				p1.ou_answerBox.SelectAll();
				if (p1.ou_AI.Checked)
				{
					log(true, "Turn Change: Turn 1 is AI controlled");
					if (checkCSDM(p1))
					{
						log(true, "Turn Change: Player 1 AI may enter Sudden Death");
						// The computer enters sudden death only when aiNewRandom returns 2 from a
						// draw bounded by the stored sudden death odds, with 5 passed along as the
						// value argument.
						if (aiNewRandom(1, accessAISDMOdds(false, 5)) == 2)
						{
							log(true, "P1 AI Entered Sudden Death");
							rou_SuddenDeath(p1);
							log(true, "P1 AI - Pausing for 1 second due to Sudden Death");
							// The spin waits until one second after entry. With an AI time of 1000
							// the wait below then ends almost at once, because both waits count
							// from the same start tick.
							while (GetTickCount() <= startTick + 1000u) { }
						}
					}
					int pause = accessAITime(false, 1000);
					log(true, "P1 AI Pausing For " + pause.ToString() + " milliseconds");
					// The AI time is read again here instead of using pause, which was read only
					// for the log line.
					while (GetTickCount() <= startTick + (uint)accessAITime(false, 1000)) { }
					// autoMove gets the opposing player as a second argument before the guess runs
					// from the timer.
					autoMove(p1, p2);
					// rou_Guess ends by calling invokeTurn for the other player, so the guess runs
					// from a timer on the message loop; two computer players then take turns
					// without recursing, and the window paints and takes input between moves.
					Timer move = new Timer { Interval = 1 };
					move.Tick += (sender, e) => { move.Dispose(); rou_Guess(p1); };
					move.Start();
				}
				// Player 2's panel is refreshed before player 1's, so the refresh of the player
				// whose turn it is runs last.
				refreshWindowStats(p2);
				refreshWindowStats(p1);
				break;
			case 2:
				accessTurn(true, 2);
				if (!p2.ou_AI.Checked)
				{
					p2.ou_GuessBtn.Enabled = true;
					p2.ou_answerBox.ReadOnly = false;
				}
				p1.ou_GuessBtn.Enabled = false;
				p1.ou_answerBox.ReadOnly = true;
				// checkHSDM runs after accessTurn is set to 2, so it sees player 2 as the current
				// player when it decides on the sudden death button.
				checkHSDM(p2);
				p2.ou_answerBox.Focus();
				p2.ou_answerBox.SelectAll();
				if (p2.ou_AI.Checked)
				{
					log(true, "Turn Change: Turn 2 is AI controlled");
					if (checkCSDM(p2))
					{
						log(true, "Turn Change: Player 2 AI may enter Sudden Death");
						if (aiNewRandom(1, accessAISDMOdds(false, 5)) == 2)
						{
							log(true, "P2 AI - Entered Sudden Death");
							rou_SuddenDeath(p2);
							log(true, "P2 AI - Pausing for 1 second due to Sudden Death");
							while (GetTickCount() <= startTick + 1000u) { }
						}
					}
					int pause = accessAITime(false, 1000);
					// This log line mentions sudden death even when the pause is only the normal
					// thinking time.
					log(true, "P2 AI - Pausing for " + pause.ToString() + " milliseconds due to Sudden Death");
					while (GetTickCount() <= startTick + (uint)accessAITime(false, 1000)) { }
					autoMove(p2, p1);
					// The timer hands the move to the message loop for the same reason given in
					// the case for player 1.
					Timer move = new Timer { Interval = 1 };
					move.Tick += (sender, e) => { move.Dispose(); rou_Guess(p2); };
					move.Start();
				}
				refreshWindowStats(p1);
				refreshWindowStats(p2);
				break;
		}
	}

	// set a player's controls according to whose turn it is
	internal static void testTurn(int turn)
	{
		player p1 = getBIPlayer(1);
		player p2 = getBIPlayer(2);
		log(true, "Turn Simulate: Simulate Turn " + turn);
		switch (turn)
		{
			case 1:
				// A human player is enabled only while accessTurn reports that player's turn.
				// Otherwise the controls are left as they are and are not disabled.
				if (!p1.ou_AI.Checked && accessTurn(false, 1) == 1)
				{
					p1.ou_GuessBtn.Enabled = true;
					p1.ou_answerBox.ReadOnly = false;
				}
				// A computer-controlled player is always locked out of the guess button and answer
				// box, whoever's turn it is.
				if (p1.ou_AI.Checked)
				{
					p1.ou_GuessBtn.Enabled = false;
					p1.ou_answerBox.ReadOnly = true;
				}
				checkHSDM(p1);
				break;
			case 2:
				if (!p2.ou_AI.Checked && accessTurn(false, 1) == 2)
				{
					p2.ou_GuessBtn.Enabled = true;
					p2.ou_answerBox.ReadOnly = false;
				}
				if (p2.ou_AI.Checked)
				{
					p2.ou_GuessBtn.Enabled = false;
					p2.ou_answerBox.ReadOnly = true;
				}
				checkHSDM(p2);
				break;
		}
	}

	// function for checking a player for human sudden death
	internal static void checkHSDM(player plr)
	{
		log(true, "Check Human Sudden Death Mode: Player " + plr.id);
		// The button is enabled only when all four hold: level 5 or higher, sudden death not
		// active, a human player, and that player's turn. Any failed check disables it.
		if (plr.level >= 5 && !accessSDM(false, false) && !plr.ou_AI.Checked && accessTurn(false, 1) == plr.id)
		{
			log(true, "Check Human Sudden Death Mode: Player " + plr.id + " May Enter SDM");
			plr.ou_SMDBtn.Enabled = true;
		}
		else
		{
			log(true, "Check Human Sudden Death Mode: Player " + plr.id + " May Not Enter SDM");
			plr.ou_SMDBtn.Enabled = false;
		}
	}

	// function for checking a player for computer sudden death
	internal static bool checkCSDM(player plr)
	{
		log(true, "Check Computer Sudden Death Mode: Player " + plr.id);
		// These are the same checks as checkHSDM but for a computer player, and the result is
		// returned instead of being set on a button.
		if (plr.level >= 5 && !accessSDM(false, false) && plr.ou_AI.Checked && accessTurn(false, 1) == plr.id)
		{
			log(true, "Check Computer Sudden Death Mode: Player " + plr.id + " May Enter SDM");
			return true;
		}
		log(true, "Check Computer Sudden Death Mode: Player " + plr.id + " May Not Enter SDM");
		return false;
	}

	// start sudden death: back up both players and share one number from 1 to 20
	internal static void rou_SuddenDeath(player plr)
	{
		log(true, "Player " + plr.id + " Activated Sudden Death");
		player p1 = getBIPlayer(1);
		player p2 = getBIPlayer(2);
		// The backups are taken before the ranges and numbers are overwritten below, so
		// playerCounter can restore the state from before sudden death.
		accessBackup(1, p1, true);
		accessBackup(2, p2, true);
		accessLCheck(1, true, 3);
		accessLCheck(2, true, 3);
		// The triggering player is recorded so that checkedCorrect can tell a win from a counter.
		accessSDMLock(plr, true, true);
		p1.ou_SMDBtn.Enabled = false;
		p2.ou_SMDBtn.Enabled = false;
		p1.start = 1;
		p1.end = 20;
		p2.start = 1;
		p2.end = 20;
		newRandom(p1, 1, 20);
		// Only player 1 draws a number, and player 2 gets a copy, so both players look for the
		// same number in the 1 to 20 range.
		p2.rndNum = p1.rndNum;
		accessSDM(true, true);
		p1.statusMsg = "Player " + plr.id + " Triggered Sudden Death Mode";
		p2.statusMsg = "Player " + plr.id + " Triggered Sudden Death Mode";
		refreshWindowStats(p1);
		refreshWindowStats(p2);
		refreshWindowStats(plr);
	}

	// function for click
	internal static void rou_Guess(player plr)
	{
		log(true, "Guess: Player " + plr.id + " Clicked Guess Button");
		// The autosaves run before the new answer is read, so a saved game reflects the state
		// before this guess.
		if (accessWebPageAuto(false, false))
			saveGameHTML(true);
		if (accessGameSaveAuto(false, false))
			saveGameNative(1);
		plr.AnswerBox = plr.ou_answerBox.Text;
		// validateInput, validateCheats and checkResult are checked in that order. Only a guess
		// that passes all three passes the turn on, so every error path leaves the same player to
		// try again.
		if (!validateInput(plr))
		{
			log(true, "Guess: Error - Player " + plr.id + " Had default text");
			refreshWindowStats(plr);
		}
		else if (validateCheats(plr))
		{
			log(true, "Guess: Player " + plr.id + " Entered valid cheat code");
			plr.AnswerBox = "";
			refreshWindowStats(plr);
		}
		else if (!checkResult(plr))
		{
			log(true, "Guess: Error - Player " + plr.id + " Did not only enter numbers");
			plr.AnswerBox = "";
			// accessStatus is read without writing, so the status shown keeps whatever was stored.
			plr.statusMsg = accessStatus(plr, false, "Waiting For Guess");
			refreshWindowStats(plr);
		}
		else
		{
			// invokeTurn is called from here, so the timer guess in invokeTurn ends by handing the
			// turn back, which keeps two computer players alternating.
			refreshWindowStats(plr);
			checkHSDM(plr);
			switch (plr.id)
			{
				case 1:
					invokeTurn(2);
					break;
				case 2:
					invokeTurn(1);
					break;
			}
		}
	}

	// function for copying players
	internal static void copyPlayer(player from, player to)
	{
		log(true, "Copy: Copy Player " + from.id + " to Player " + to.id);
		// Only the game data is copied, id included. The ou_ controls stay bound to the target
		// player.
		to.AnswerBox = from.AnswerBox;
		to.ebase = from.ebase;
		to.end = from.end;
		to.guesses = from.guesses;
		to.id = from.id;
		to.level = from.level;
		to.levelUp = from.levelUp;
		to.points = from.points;
		to.rndNum = from.rndNum;
		to.sbase = from.sbase;
		to.start = from.start;
		to.statusMsg = from.statusMsg;
		to.wins = from.wins;
	}

	// function for changing the stat panels
	internal static void refreshWindowStats(player plr)
	{
		log(true, "Refresh Window: Player: " + plr.id);
		plr.ou_guessANum.Text = getGuessANumSt(plr);
		plr.ou_level.Text = getLevelSt(plr);
		plr.ou_guesses.Text = getGuessesSt(plr);
		plr.ou_points.Text = getPointsSt(plr);
		// The answer box shows whatever is in plr.AnswerBox, so the callers that clear AnswerBox
		// before refreshing also clear the visible box.
		plr.ou_answerBox.Text = plr.AnswerBox;
		plr.ou_StatusMsg.Text = getStatusSt();
		// The sudden death button is checked again on every refresh, so it follows changes to the
		// level, turn or sudden death state.
		checkHSDM(plr);
	}

	// get or set a per-player value; an unknown player reads player 1's value
	private static int accessPerPlayer(ref int first, ref int second, int plrNum, bool access, int value)
	{
		// Player 2 maps to the second field and player 1 to the first. Any other number reads the
		// first field but never writes it; for example, plrNum 3 with access true returns the
		// first value unchanged.
		if (plrNum == 2)
		{
			if (access)
				second = value;
			return second;
		}
		if (plrNum == 1 && access)
			first = value;
		return first;
	}

	/// <summary>
	/// This is the bool form of the same mapping: an unknown player number reads player 1's value
	/// and ignores the write.
	/// </summary>
	private static bool accessPerPlayer(ref bool first, ref bool second, int plrNum, bool access, bool value)
	{
		if (plrNum == 2)
		{
			if (access)
				second = value;
			return second;
		}
		if (plrNum == 1 && access)
			first = value;
		return first;
	}

	// settings for "NEW GAME"
	internal static int accessNewStart(int plrNum, bool access, int value)
	{
		// Player 1 and player 2 each keep their own start value, with 100 for both until it is
		// set.
		return accessPerPlayer(ref newStartP1, ref newStartP2, plrNum, access, value);
	}

	// settings for "NEW GAME"
	internal static int accessNewEnd(int plrNum, bool access, int value)
	{
		return accessPerPlayer(ref newEndP1, ref newEndP2, plrNum, access, value);
	}

	// settings for "NEW GAME"
	internal static int accessNewGuesses(int plrNum, bool access, int value)
	{
		return accessPerPlayer(ref newGuessesP1, ref newGuessesP2, plrNum, access, value);
	}

	// settings for "NEW GAME"
	internal static int accessNewScore(int plrNum, bool access, int value)
	{
		return accessPerPlayer(ref newScoreP1, ref newScoreP2, plrNum, access, value);
	}

	// settings for "NEW GAME"
	internal static int accessNewLevel(int plrNum, bool access, int value)
	{
		return accessPerPlayer(ref newLevelP1, ref newLevelP2, plrNum, access, value);
	}

	// settings for "NEW GAME"
	internal static int accessNewMystNum(int plrNum, bool access, int value)
	{
		// The stored number defaults to 1 for both players.
		return accessPerPlayer(ref newMystNumP1, ref newMystNumP2, plrNum, access, value);
	}

	// settings for "NEW GAME"
	internal static int accessNewWins(int plrNum, bool access, int value)
	{
		return accessPerPlayer(ref newWinsP1, ref newWinsP2, plrNum, access, value);
	}

	// settings for "NEW GAME"
	internal static int accessNewSDMPlayer(bool access, int value)
	{
		// A single sudden death player is stored for both players, so no player number is taken.
		if (access)
			newSDMPlayer = value;
		return newSDMPlayer;
	}

	// settings for "NEW GAME"
	internal static int accessNewTurn(bool access, int value)
	{
		// The starting turn defaults to player 1.
		if (access)
			newTurn = value;
		return newTurn;
	}

	// settings for "NEW GAME"
	internal static int accessNewAuto(bool access, int value)
	{
		// This is a single value shared by both players, with a default of 6.
		if (access)
			newAuto = value;
		return newAuto;
	}

	// settings for "NEW GAME"
	internal static int accessNewAccuracy(int plrNum, bool access, int value)
	{
		// Each player keeps an accuracy setting, with 3 as the default for both.
		return accessPerPlayer(ref newAccuracyP1, ref newAccuracyP2, plrNum, access, value);
	}

	// settings for "NEW GAME"
	internal static bool accessNewReRnd(bool access, bool value)
	{
		if (access)
			newReRnd = value;
		return newReRnd;
	}

	// settings for "NEW GAME"
	internal static bool accessNewAI(int plrNum, bool access, bool value)
	{
		// Both players default to human control, false, until this is set.
		return accessPerPlayer(ref newAIP1, ref newAIP2, plrNum, access, value);
	}

	// settings for "NEW GAME"
	internal static bool accessNewRestAnsw(bool access, bool value)
	{
		if (access)
			newRestAnsw = value;
		return newRestAnsw;
	}

	// settings for "NEW GAME"
	internal static bool accessNewAutoCorr(bool access, bool value)
	{
		// This is separate from oldAutoCorr: it defaults to false while oldAutoCorr starts as
		// true.
		if (access)
			newAutoCorr = value;
		return newAutoCorr;
	}
}
}
