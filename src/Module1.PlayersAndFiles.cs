using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace RGTNG5 {
// An error as the C++ code threw it: a code (int 0) and a message string from int 1 on.
internal struct errorThrown
{
}

internal static partial class Module1
{
	// computer player state, kept across moves (see autoMove)
	private static uint autoMoveInit;
	private static int aiGuess;
	private static int aiCheck;
	private static int aiStart;
	private static int aiEnd;

	// the old GTNG file values and their one-time setup bits
	private static int oldStart;
	private static uint oldStartInit;
	private static int oldEnd;
	private static uint oldEndInit;
	private static int oldScore;
	private static uint oldScoreInit;
	private static int oldGuessesLeft;
	private static uint oldGuessesLeftInit;
	private static int oldLevel;
	private static uint oldLevelInit;
	private static int mystNum;
	private static uint mystNumInit;
	private static bool oldReRnd;
	private static uint oldReRndInit;
	private static bool oldRestAnsw;
	private static uint oldRestAnswInit;

	private static int bcxValue;
	private static int bdaValue;
	private static int bckValue;
	private static int ajvValue;
	private static int adr;
	private static vc_attributes.AccessType firstAccessType;
	private static vc_attributes.AccessType secondAccessType;

	// the two players that the main window creates and binds to its panels, and the backups that
	// sudden death takes of them
	internal static player biPlayer1;
	internal static player biPlayer2;
	private static player backup1 = new player();
	private static player backup2 = new player();

	// get player 1 or 2; any other number gives player 1
	internal static player getBIPlayer(int plrNum)
	{
		if (plrNum == 2)
			return biPlayer2;
		return biPlayer1;
	}

	// copy a player into backup 1 or 2 and return it (access true), or get that backup (false)
	internal static player accessBackup(int backupNum, player plr, bool access)
	{
		player backup = backupNum == 2 ? backup2 : backup1;
		if (access)
			copyPlayer(plr, backup);
		return backup;
	}

	// write a line to the log file beside the settings file while logging is on
	internal static void log(bool append, string text)
	{
		if (!accessLogMode(false, false))
			return;
		using (StreamWriter writer = new StreamWriter(logPath(), append))
			writer.WriteLine(text);
	}

	internal static string logPath()
	{
		return Path.ChangeExtension(settingsPath(accessSettSave(false, 2)), ".log");
	}

	// show the log so far in a read-only window that does not block the game
	private static void showLog()
	{
		ListBox logList = new ListBox();
		logList.Dock = DockStyle.Fill;
		logList.HorizontalScrollbar = true;
		if (File.Exists(logPath()))
			logList.Items.AddRange(File.ReadAllLines(logPath()));
		Form logWindow = new Form();
		logWindow.Text = "Log";
		logWindow.Controls.Add(logList);
		logWindow.Show();
	}

	// a guess written in digits only is checked against the player's number
	internal static bool checkResult(player plr)
	{
		int number;
		if (!int.TryParse(plr.AnswerBox, NumberStyles.None, CultureInfo.InvariantCulture, out number))
			return false;
		if (number > plr.rndNum)
			checkedHigh(number, plr);
		else if (number < plr.rndNum)
			checkedLow(number, plr);
		else
			checkedCorrect(number, plr);
		return true;
	}

	// apply the cheat code in the answer box; false when cheats are disabled or it holds none
	internal static bool validateCheats(player plr)
	{
		if (accessCheatsDis(false, false))
			return false;
		string[] code = plr.AnswerBox.Split(' ');
		int value;
		if (code.Length == 2 && code[0].StartsWith("DBZ_VAR_", StringComparison.Ordinal) && int.TryParse(code[1], out value))
		{
			switch (code[0].Substring(8))
			{
				case "EBASE":
					setEBase(plr, value);
					break;
				case "SBASE":
					setSBase(plr, value);
					break;
				case "LVLUP":
					setLvlUp(plr, value);
					break;
				case "END":
					updEnd(plr, 0, value);
					break;
				case "START":
					updStart(plr, 0, value);
					break;
				case "GUESSES":
					updGuesses(plr, 0, value);
					break;
				case "LEVEL":
					updLevel(plr, 0, value);
					break;
				case "POINTS":
					updPoints(plr, 0, value);
					break;
				case "WINS":
					updWins(plr, 0, value);
					break;
				case "RNDNUM":
					accessRandom(plr, true, value);
					break;
				default:
					return false;
			}
			return true;
		}
		switch (plr.AnswerBox)
		{
			case "DBZ_ACC_RNDNUM":
				plr.AnswerBox = "" + plr.rndNum;
				accessStatus(plr, true, "Player " + plr.id + ": The number is " + plr.rndNum);
				return true;
			case "DBZ_ACT_SDM":
				rou_SuddenDeath(plr);
				return true;
			case "DBZ_LOG_ENA":
				accessLogMode(true, true);
				return true;
			case "DBZ_LOG_SHOW":
				showLog();
				return true;
		}
		return false;
	}

	// the settings file: 1 = beside the program, 2 = in the user's application-data folder
	internal static string settingsPath(int useAutoPath)
	{
		string folder = Application.StartupPath;
		if (useAutoPath != 1)
			folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RGTNG5");
		Directory.CreateDirectory(folder);
		return Path.Combine(folder, "RGTNG5.ini");
	}

	// the value of a "key=value" line of the settings file; "" when the key or the file is absent
	internal static string getFileValue(string key, int useAutoPath)
	{
		string path = settingsPath(useAutoPath);
		if (File.Exists(path))
		{
			foreach (string line in File.ReadAllLines(path))
			{
				if (line.StartsWith(key + "=", StringComparison.Ordinal))
					return line.Substring(key.Length + 1);
			}
		}
		return "";
	}

	// write a key to the settings file: first starts the file afresh with this key alone,
	// otherwise the key's line is replaced, or appended when absent
	internal static void addFileKey(string key, string value, bool first, int useAutoPath)
	{
		string path = settingsPath(useAutoPath);
		List<string> lines = new List<string>();
		if (!first && File.Exists(path))
			lines.AddRange(File.ReadAllLines(path));
		int index = lines.FindIndex(line => line.StartsWith(key + "=", StringComparison.Ordinal));
		if (index >= 0)
			lines[index] = key + "=" + value;
		else
			lines.Add(key + "=" + value);
		File.WriteAllLines(path, lines);
	}

	// read every key that createSettingsFile writes back into its accessor; a key that is absent
	// leaves its accessor as it is
	internal static void loadInitials(int useAutoPath)
	{
		log(true, "Load Initials from settings file " + useAutoPath);
		loadKey("Last Web", useAutoPath, value => accessWebPageLoc(true, value));
		loadKey("Last Save", useAutoPath, value => accessGameSaveLoc(true, value));
		loadKey("Last Load", useAutoPath, value => accessGameLoadLoc(true, value));
		loadKey("Web Def", useAutoPath, value => accessWebPageDef(true, bool.Parse(value)));
		loadKey("Save Def", useAutoPath, value => accessGameSaveDef(true, bool.Parse(value)));
		loadKey("Load Def", useAutoPath, value => accessGameLoadDef(true, bool.Parse(value)));
		loadKey("Web Auto", useAutoPath, value => accessWebPageAuto(true, bool.Parse(value)));
		loadKey("Save Auto", useAutoPath, value => accessGameSaveAuto(true, bool.Parse(value)));
		loadKey("Load Auto", useAutoPath, value => accessGameLoadAuto(true, bool.Parse(value)));
		loadKey("Cheat Dis", useAutoPath, value => accessCheatsDis(true, bool.Parse(value)));
		loadKey("Web Auto Path", useAutoPath, value => accessAWebPageLoc(true, value));
		loadKey("Save Auto Path", useAutoPath, value => accessAGameSaveLoc(true, value));
		loadKey("Load Auto Path", useAutoPath, value => accessAGameLoadLoc(true, value));
		loadKey("Filler", useAutoPath, value => accessDefFiller(true, value));
		loadKey("AI Time", useAutoPath, value => accessAITime(true, int.Parse(value)));
		loadKey("AI SDM Odds", useAutoPath, value => accessAISDMOdds(true, int.Parse(value)));
		loadKey("AI Accur", useAutoPath, value => accessAIAccur(true, int.Parse(value)));
		loadKey("Splash Dur", useAutoPath, value => accessSplashDur(true, int.Parse(value)));
		loadKey("Def Turn", useAutoPath, value => accessDefTurn(true, int.Parse(value)));
	}

	private static void loadKey(string key, int useAutoPath, Action<string> apply)
	{
		string value = getFileValue(key, useAutoPath);
		if (value != "")
			apply(value);
	}

	// the path of a save, load or web page when no auto path is used: the stored location while
	// its Default is on, else one picked in a Settings dialog, which then becomes the stored "Last"
	// location; null when the dialog was cancelled (its FileOk handler sets the dialog state)
	private static string choosePath(bool useDefault, Func<bool, string, string> location, string defaultLoc, string lastKey, Func<Settings, FileDialog> dialog, int state)
	{
		string path = location(false, defaultLoc);
		if (useDefault)
			return path;
		using (Settings settings = new Settings())
		{
			FileDialog fileDlg = dialog(settings);
			fileDlg.FileName = getFileName(path);
			fileDlg.InitialDirectory = getDirectory(path);
			fileDlg.ShowDialog();
			if (accessFileDlgSt(false, 0) != state)
				return null;
			accessFileDlgSt(true, 0);
			path = fileDlg.FileName;
		}
		addFileKey(lastKey, location(true, path), false, accessSettSave(false, 2));
		return path;
	}

	// save the game: 1 = to the auto save location, otherwise as Default says
	internal static void saveGameNative(int useAutoPath)
	{
		log(true, "Save Game: Auto Path " + useAutoPath);
		string path = accessAGameSaveLoc(false, "gameSave_auto.rgtng");
		if (useAutoPath != 1)
			path = choosePath(accessGameSaveDef(false, false), accessGameSaveLoc, "gameSave.rgtng", "Last Save", settings => settings.saveGameFileDlg, 1);
		if (path == null)
			return;
		// whose turn, sudden death and its lock's owner, both players, and while sudden death is
		// on the backups that a counter restores
		player p1 = getBIPlayer(1);
		List<string> lines = new List<string>();
		lines.Add("" + accessTurn(false, 1));
		lines.Add("" + accessSDM(false, false));
		lines.Add("" + accessSDMLock(p1, false, false));
		addPlayerLines(lines, p1);
		addPlayerLines(lines, getBIPlayer(2));
		if (accessSDM(false, false))
		{
			addPlayerLines(lines, accessBackup(1, p1, false));
			addPlayerLines(lines, accessBackup(2, p1, false));
		}
		File.WriteAllLines(path, lines);
	}

	// load a game that saveGameNative wrote: 1 = from the auto load location, otherwise as Default
	// says; a file that is not there is skipped
	internal static void loadGameNative(int useAutoPath)
	{
		log(true, "Load Game: Auto Path " + useAutoPath);
		string path = accessAGameLoadLoc(false, "gameSave_auto.rgtng");
		if (useAutoPath != 1)
			path = choosePath(accessGameLoadDef(false, false), accessGameLoadLoc, "gameSave.rgtng", "Last Load", settings => settings.loadGameDlg, 2);
		if (path == null || !File.Exists(path))
			return;
		string[] lines = File.ReadAllLines(path);
		player p1 = getBIPlayer(1);
		player p2 = getBIPlayer(2);
		bool sdm = bool.Parse(lines[1]);
		readPlayerLines(lines, 3, p1);
		readPlayerLines(lines, 16, p2);
		if (sdm)
		{
			readPlayerLines(lines, 29, accessBackup(1, p1, false));
			readPlayerLines(lines, 42, accessBackup(2, p1, false));
		}
		accessSDMLock(int.Parse(lines[2]), true, sdm);
		accessLCheck(1, true, 3);
		accessLCheck(2, true, 3);
		refreshWindowStats(p1);
		refreshWindowStats(p2);
		invokeTurn(int.Parse(lines[0]));
	}

	// a player's fields in the order copyPlayer copies them, one a line
	private static void addPlayerLines(List<string> lines, player plr)
	{
		lines.AddRange(new string[] { plr.AnswerBox, "" + plr.ebase, "" + plr.end, "" + plr.guesses, "" + plr.id, "" + plr.level,
			"" + plr.levelUp, "" + plr.points, "" + plr.rndNum, "" + plr.sbase, "" + plr.start, plr.statusMsg, "" + plr.wins });
	}

	private static void readPlayerLines(string[] lines, int first, player plr)
	{
		plr.AnswerBox = lines[first];
		plr.ebase = int.Parse(lines[first + 1]);
		plr.end = int.Parse(lines[first + 2]);
		plr.guesses = int.Parse(lines[first + 3]);
		plr.id = int.Parse(lines[first + 4]);
		plr.level = int.Parse(lines[first + 5]);
		plr.levelUp = int.Parse(lines[first + 6]);
		plr.points = int.Parse(lines[first + 7]);
		plr.rndNum = int.Parse(lines[first + 8]);
		plr.sbase = int.Parse(lines[first + 9]);
		plr.start = int.Parse(lines[first + 10]);
		plr.statusMsg = lines[first + 11];
		plr.wins = int.Parse(lines[first + 12]);
	}

	// export both players' figures as a web page: true = to the auto location, false as Default says
	internal static void saveGameHTML(bool auto)
	{
		log(true, "Save Web Page: Auto " + auto);
		string path = accessAWebPageLoc(false, "gameSave_auto.html");
		if (!auto)
			path = choosePath(accessWebPageDef(false, false), accessWebPageLoc, "gameSave.html", "Last Web", settings => settings.saveWebFileDlg, 3);
		if (path == null)
			return;
		string page = "<html>\n<head><title>RGTNG5</title></head>\n<body>\n<table border=\"1\">\n"
			+ "<tr><th>Player</th><th>Range</th><th>Level</th><th>Wins</th><th>Guesses</th><th>Points</th></tr>\n";
		foreach (player plr in new player[] { getBIPlayer(1), getBIPlayer(2) })
		{
			page += "<tr><td>" + plr.id + "</td><td>" + plr.start + " to " + plr.end + "</td><td>" + plr.level + "</td><td>" + plr.wins
				+ "</td><td>" + plr.guesses + "</td><td>" + plr.points + "</td></tr>\n";
		}
		File.WriteAllText(path, page + "</table>\n</body>\n</html>\n");
	}
}
}
