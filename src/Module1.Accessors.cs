/*
 * Holds the game's global settings and per-player numbers behind small read-or-write functions,
 * plus helpers that derive guessing ranges, random targets, display strings and file names from
 * them. Each global setting is a static field paired with an Initialized flag; the first call to
 * its access function stores the default, after which a false mode returns the stored value and a
 * true mode stores the argument and returns it. Per-player values live on the player object and
 * use the same mode convention, or upd functions in which an override of -1 means "add the
 * amount". Claiming the sudden-death lock records the claimer's id and writes the sudden-death
 * flag in the same call. The handle functions let a native int slot carry a player object through
 * a GCHandle from allocation until it is freed.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace RGTNG5 {

internal partial class Module1 {
    /// <summary>
    /// Every setting below comes as a pair: the Initialized flag starts false, and the setting gets
    /// its default only inside its own access function on the first call, so nothing here depends
    /// on static constructor order.
    /// </summary>
    private static bool newSdmInitialized;
    private static bool newSdm;
    private static bool sdmLockInitialized;
    /// <summary>
    /// Holds the id of the player who last claimed the lock; before any claim a read returns 0.
    /// </summary>
    private static int sdmLockOwner;
    private static bool sdmInitialized;
    private static bool sdm;
    private static bool settSaveInitialized;
    private static int settSave;
    private static bool fileDlgStInitialized;
    private static int fileDlgSt;
    private static bool resetInitialized;
    private static bool reset;
    private static bool turnInitialized;
    /// <summary>
    /// Default 1; writes through accessTurn take any int with no range check.
    /// </summary>
    private static int turn;
    private static bool logModeInitialized;
    private static bool logMode;
    private static bool xpModeInitialized;
    private static bool xpMode;
    private static bool gameSaveDefInitialized;
    private static bool gameSaveDef;
    private static bool gameLoadDefInitialized;
    private static bool gameLoadDef;
    private static bool webPageDefInitialized;
    private static bool webPageDef;
    private static bool webPageAutoInitialized;
    private static bool webPageAuto;
    private static bool gameSaveAutoInitialized;
    private static bool gameSaveAuto;
    private static bool gameLoadAutoInitialized;
    private static bool gameLoadAuto;
    private static bool cheatsDisInitialized;
    private static bool cheatsDis;
    private static bool aiTimeInitialized;
    private static int aiTime;
    private static bool aiSdmOddsInitialized;
    private static int aiSdmOdds;
    private static bool aiAccurInitialized;
    private static int aiAccur;
    private static bool splashDurInitialized;
    private static int splashDur;
    private static bool defTurnInitialized;
    private static int defTurn;
    private static bool defFillerInitialized;
    private static string defFiller;
    private static bool webPageLocInitialized;
    private static string webPageLoc;
    private static bool gameSaveLocInitialized;
    private static string gameSaveLoc;
    private static bool gameLoadLocInitialized;
    private static string gameLoadLoc;
    private static bool aWebPageLocInitialized;
    private static string aWebPageLoc;
    private static bool aGameSaveLocInitialized;
    private static string aGameSaveLoc;
    private static bool aGameLoadLocInitialized;
    private static string aGameLoadLoc;
    private static bool oldAnswBoxInitialized;
    private static string oldAnswBox;
    private static bool oldQuitMsgInitialized;
    private static string oldQuitMsg;
    private static bool openPathInitialized;
    private static string openPath;

    //************************************************
    //** Access the new Sudden Death Mode Variable
    //************************************************

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool accessNewSDM([MarshalAs(UnmanagedType.U1)] bool access, [MarshalAs(UnmanagedType.U1)] bool value) {
        bool result;
        // The default is stored only on this first call, so a write made before any read still
        // sticks because the flag is already set when the read comes.
        if (!newSdmInitialized) { newSdm = false; newSdmInitialized = true; }
        if (!access) {
            result = newSdm;
        } else if (access == true)  {
            newSdm = value;
            result = newSdm;
        } else {
            result = newSdm;
        }
        return result;
    }

    //************************************************
    //** Access the Sudden Death Mode Lock Variable
    //** Used to stop simutaneous SDM determinations
    //************************************************

    internal static int accessSDMLock(player plr, [MarshalAs(UnmanagedType.U1)] bool access, [MarshalAs(UnmanagedType.U1)] bool lockm) {
        // Every call writes two log entries, even a plain read, and reads plr.id first, so plr
        // must not be null even when access is false.
        int result;
        if (!sdmLockInitialized) { sdmLockOwner = 0; sdmLockInitialized = true; }
        log(true, "Sudden Death Mode Lock: Claimer" + plr.id + "Access: " + access + " Mode: " + lockm);
        log(true, "Sudden Death Mode Lock: Lock contains: " + sdmLockOwner);
        // A read returns the stored owner id and leaves both the owner and the sudden-death flag
        // unchanged.
        if (!access) {
            result = sdmLockOwner;
        } else if (access == true)  {
            // A claim does not check who holds the lock now; the id given here replaces whatever
            // was stored, and the same call then writes the sudden-death flag.
            sdmLockOwner = plr.id;
            //* True = On
            if (lockm == true)  {
                // The lock and the flag always change together on a claim, so after
                // accessSDMLock(plr, true, false) the owner is plr.id while accessSDM reads false.
                accessSDM(true, true);
            }
            //* False = Off
            else  {
                accessSDM(true, false);
            }
            result = sdmLockOwner;
        } else {
            result = sdmLockOwner;
        }

        return result;
    }
    //************************************************
    //** Access the Sudden Death Mode Lock Variable
    //** Used to stop simutaneous SDM determinations
    //************************************************

    internal static int accessSDMLock(int plrNum, [MarshalAs(UnmanagedType.U1)] bool access, [MarshalAs(UnmanagedType.U1)] bool lockm) {
        // This log entry is written before the two from the player overload, so one call through
        // here leaves three lines in the log.
        log(true, "SDM Lock Overloaded - plrNum: " + plrNum + " access: " + access + " LockMode: " + lockm);
        // Resolves the player number to its player object and then shares the same lock logic.
        //** Run Access Function
        return accessSDMLock(getBIPlayer(plrNum), access, lockm);
    }
    //************************************************
    //** Access the Sudden Death Mode Variable
    //************************************************

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool accessSDM([MarshalAs(UnmanagedType.U1)] bool mode, [MarshalAs(UnmanagedType.U1)] bool value) {
        bool result;
        // The default is false, so sudden death stays off until a lock claim or a direct write
        // turns it on.
        if (!sdmInitialized) { sdm = false; sdmInitialized = true; }
        log(true, "Sudden Death Mode: Mode: " + mode + "Value: " + value);
        log(true, "Sudden Death Mode: Contains" + sdm);
        if (!mode) {
            result = sdm;
        } else if (mode == true)  {
            sdm = value;
            result = sdm;
        } else {
            result = sdm;
        }
        return result;
    }
    //************************************************
    //** Access GameSaveMenuWhere
    //************************************************

    internal static int accessSettSave([MarshalAs(UnmanagedType.U1)] bool mode, int value) {
        int result;
        // The first read returns 2 unless a value was written before it.
        if (!settSaveInitialized) { settSave = 2; settSaveInitialized = true; }
        if (!mode) {
            result = settSave;
        } else if (mode == true)  {
            settSave = value;
            result = settSave;
        } else {
            result = settSave;
        }
        return result;
    }
    //************************************************
    //** Access FileDlgStart
    //************************************************

    internal static int accessFileDlgSt([MarshalAs(UnmanagedType.U1)] bool mode, int value) {
        int result;
        // Starts at 0; callers set and read it through the mode flag just like the other settings.
        if (!fileDlgStInitialized) { fileDlgSt = 0; fileDlgStInitialized = true; }
        if (!mode) {
            result = fileDlgSt;
        } else if (mode == true)  {
            fileDlgSt = value;
            result = fileDlgSt;
        } else {
            result = fileDlgSt;
        }
        return result;
    }
    //************************************************
    //** Access Player Random
    //************************************************

    internal static int accessRandom(player plr, [MarshalAs(UnmanagedType.U1)] bool mode, int value) {
        // There is no lazy default here: the number lives on the player, so a read returns
        // whatever the player object already holds.
        int result;
        log(true, "Random Access: Player: " + plr.id + " Mode: " + mode + " Value: " + value);
        log(true, "Random Access: Random Number: " + plr.rndNum);
        if (!mode) {
            result = plr.rndNum;
        } else if (mode == true)  {
            plr.rndNum = value;
            result = plr.rndNum;
        } else {
            result = plr.rndNum;
        }
        return result;
    }
    //************************************************
    //** Access Player StatusMsg
    //************************************************

    internal static string accessStatus(player plr, [MarshalAs(UnmanagedType.U1)] bool mode, string value) {
        // The message is stored per player; getStatusSt reads both players' messages back to build
        // the shared status line.
        string result = null;
        log(true, "Status Access: Player: " + plr.id + " Mode: " + mode + " Value: " + value);
        log(true, "Status Access: Contains: " + plr.statusMsg);
        if (!mode) {
            result = plr.statusMsg;
        } else if (mode == true)  {
            plr.statusMsg = value;
            result = plr.statusMsg;
        } else {
            result = plr.statusMsg;
        }
        return result;
    }
    //************************************************
    //** Access Reset
    //************************************************

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool accessReset([MarshalAs(UnmanagedType.U1)] bool mode, [MarshalAs(UnmanagedType.U1)] bool value) {
        bool result;
        // Unlike most flags here, this one defaults to true, so the first read reports a reset as
        // pending.
        if (!resetInitialized) { reset = true; resetInitialized = true; }
        log(true, "Reset Access: Mode: " + mode + " Value: " + value);
        log(true, "Reset Access: Contains: " + reset);
        if (!mode) {
            result = reset;
        } else if (mode == true)  {
            reset = value;
            result = reset;
        } else {
            result = reset;
        }
        return result;
    }
    //************************************************
    //** Access Turn.
    //** Whose turn is it ? 1 or 2 ?
    //************************************************

    internal static int accessTurn([MarshalAs(UnmanagedType.U1)] bool mode, int value) {
        int result;
        // Starts at 1, so player 1 moves first unless something writes a different value before
        // the first read.
        if (!turnInitialized) { turn = 1; turnInitialized = true; }
        log(true, "Turn Access: Mode: " + mode + " Value: " + value);
        log(true, "Turn Access: Contains: " + turn);
        if (!mode) {
            result = turn;
        } else if (mode == true)  {
            turn = value;
            result = turn;
        } else {
            result = turn;
        }
        return result;
    }
    //************************************************
    //** Access Game Log Active
    //************************************************

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool accessLogMode([MarshalAs(UnmanagedType.U1)] bool mode, [MarshalAs(UnmanagedType.U1)] bool value) {
        bool result;
        // Defaults to false; this accessor writes nothing to the log itself.
        if (!logModeInitialized) { logMode = false; logModeInitialized = true; }
        if (!mode) {
            result = logMode;
        } else if (mode == true)  {
            logMode = value;
            result = logMode;
        } else {
            result = logMode;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool accessXPMode([MarshalAs(UnmanagedType.U1)] bool mode, [MarshalAs(UnmanagedType.U1)] bool value) {
        bool result;
        // Same read-or-write pattern with a false default and no logging.
        if (!xpModeInitialized) { xpMode = false; xpModeInitialized = true; }
        if (!mode) {
            result = xpMode;
        } else if (mode == true)  {
            xpMode = value;
            result = xpMode;
        } else {
            result = xpMode;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool accessGameSaveDef([MarshalAs(UnmanagedType.U1)] bool mode, [MarshalAs(UnmanagedType.U1)] bool value) {
        bool result;
        if (!gameSaveDefInitialized) { gameSaveDef = false; gameSaveDefInitialized = true; }
        // The log shows the stored value before any write, so a write call records the old value
        // next to the new one.
        log(true, "Game Save Default - Contains: " + gameSaveDef + " Mode: " + mode + " Value: " + value);
        if (!mode) {
            result = gameSaveDef;
        } else if (mode == true)  {
            gameSaveDef = value;
            result = gameSaveDef;
        } else {
            result = gameSaveDef;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool accessGameLoadDef([MarshalAs(UnmanagedType.U1)] bool mode, [MarshalAs(UnmanagedType.U1)] bool value) {
        bool result;
        if (!gameLoadDefInitialized) { gameLoadDef = false; gameLoadDefInitialized = true; }
        log(true, "Game Load Default - Contains: " + gameLoadDef + " Mode: " + mode + " Value: " + value);
        if (!mode) {
            result = gameLoadDef;
        } else if (mode == true)  {
            gameLoadDef = value;
            result = gameLoadDef;
        } else {
            result = gameLoadDef;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool accessWebPageDef([MarshalAs(UnmanagedType.U1)] bool mode, [MarshalAs(UnmanagedType.U1)] bool value) {
        bool result;
        if (!webPageDefInitialized) { webPageDef = false; webPageDefInitialized = true; }
        log(true, "Web Page Default - Contains: " + webPageDef + " Mode: " + mode + " Value: " + value);
        if (!mode) {
            result = webPageDef;
        } else if (mode == true)  {
            webPageDef = value;
            result = webPageDef;
        } else {
            result = webPageDef;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool accessWebPageAuto([MarshalAs(UnmanagedType.U1)] bool mode, [MarshalAs(UnmanagedType.U1)] bool value) {
        bool result;
        if (!webPageAutoInitialized) { webPageAuto = false; webPageAutoInitialized = true; }
        log(true, "Web Page Auto - Contains: " + webPageAuto + " Mode: " + mode + " Value: " + value);
        if (!mode) {
            result = webPageAuto;
        } else if (mode == true)  {
            webPageAuto = value;
            result = webPageAuto;
        } else {
            result = webPageAuto;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool accessGameSaveAuto([MarshalAs(UnmanagedType.U1)] bool mode, [MarshalAs(UnmanagedType.U1)] bool value) {
        bool result;
        if (!gameSaveAutoInitialized) { gameSaveAuto = false; gameSaveAutoInitialized = true; }
        log(true, "Game Save Auto - Contains: " + gameSaveAuto + " Mode: " + mode + " Value: " + value);
        if (!mode) {
            result = gameSaveAuto;
        } else if (mode == true)  {
            gameSaveAuto = value;
            result = gameSaveAuto;
        } else {
            result = gameSaveAuto;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool accessGameLoadAuto([MarshalAs(UnmanagedType.U1)] bool mode, [MarshalAs(UnmanagedType.U1)] bool value) {
        bool result;
        if (!gameLoadAutoInitialized) { gameLoadAuto = false; gameLoadAutoInitialized = true; }
        log(true, "Game Load Auto - Contains: " + gameLoadAuto + " Mode: " + mode + " Value: " + value);
        if (!mode) {
            result = gameLoadAuto;
        } else if (mode == true)  {
            gameLoadAuto = value;
            result = gameLoadAuto;
        } else {
            result = gameLoadAuto;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool accessCheatsDis([MarshalAs(UnmanagedType.U1)] bool mode, [MarshalAs(UnmanagedType.U1)] bool value) {
        bool result;
        if (!cheatsDisInitialized) { cheatsDis = false; cheatsDisInitialized = true; }
        log(true, "Cheats Disabled - Contains: " + cheatsDis + " Mode: " + mode + " Value: " + value);
        if (!mode) {
            result = cheatsDis;
        } else if (mode == true)  {
            cheatsDis = value;
            result = cheatsDis;
        } else {
            result = cheatsDis;
        }
        return result;
    }

    internal static int accessAITime([MarshalAs(UnmanagedType.U1)] bool mode, int value) {
        int result;
        // Defaults to 1000 on first use; the value is only stored and returned here, any unit
        // depends on the code that reads it.
        if (!aiTimeInitialized) { aiTime = 1000; aiTimeInitialized = true; }
        log(true, "AI Think Time - Contains: " + aiTime + " Mode: " + mode + " Value: " + value);
        if (!mode) {
            result = aiTime;
        } else if (mode == true)  {
            aiTime = value;
            result = aiTime;
        } else {
            result = aiTime;
        }
        return result;
    }

    internal static int accessAISDMOdds([MarshalAs(UnmanagedType.U1)] bool mode, int value) {
        int result;
        // Defaults to 5 on first use; this function neither checks nor limits what is written.
        if (!aiSdmOddsInitialized) { aiSdmOdds = 5; aiSdmOddsInitialized = true; }
        log(true, "AI SDM Odds - Contains: " + aiSdmOdds + " Mode: " + mode + " Value: " + value);
        if (!mode) {
            result = aiSdmOdds;
        } else if (mode == true)  {
            aiSdmOdds = value;
            result = aiSdmOdds;
        } else {
            result = aiSdmOdds;
        }
        return result;
    }

    internal static int accessAIAccur([MarshalAs(UnmanagedType.U1)] bool mode, int value) {
        int result;
        // Defaults to 0 on first use.
        if (!aiAccurInitialized) { aiAccur = 0; aiAccurInitialized = true; }
        log(true, "AI Accuracy - Contains: " + aiAccur + " Mode: " + mode + " Value: " + value);
        if (!mode) {
            result = aiAccur;
        } else if (mode == true)  {
            aiAccur = value;
            result = aiAccur;
        } else {
            result = aiAccur;
        }
        return result;
    }

    internal static int accessSplashDur([MarshalAs(UnmanagedType.U1)] bool mode, int value) {
        int result;
        // Defaults to 2000 on first use.
        if (!splashDurInitialized) { splashDur = 2000; splashDurInitialized = true; }
        log(true, "AI Splash Dur - Contains: " + splashDur + " Mode: " + mode + " Value: " + value);
        if (!mode) {
            result = splashDur;
        } else if (mode == true)  {
            splashDur = value;
            result = splashDur;
        } else {
            result = splashDur;
        }
        return result;
    }

    internal static int accessDefTurn([MarshalAs(UnmanagedType.U1)] bool mode, int value) {
        int result;
        // Defaults to 1; it is stored apart from the live turn value, so writing it does not
        // change whose turn it is now.
        if (!defTurnInitialized) { defTurn = 1; defTurnInitialized = true; }
        log(true, "Default Turn - Contains: " + defTurn + " Mode: " + mode + " Value: " + value);
        if (!mode) {
            result = defTurn;
        } else if (mode == true)  {
            defTurn = value;
            result = defTurn;
        } else {
            result = defTurn;
        }
        return result;
    }
    //************************************************
    //** Access the Default Filler of the Guess Box
    //************************************************

    internal static string accessDefFiller([MarshalAs(UnmanagedType.U1)] bool mode, string value) {
        string result = null;
        // validateInput compares the answer box against whatever this holds, so changing the
        // filler changes which text counts as empty.
        if (!defFillerInitialized) { defFiller = "Enter Guess Here"; defFillerInitialized = true; }
        if (!mode) {
            result = defFiller;
        } else if (mode == true)  {
            defFiller = value;
            result = defFiller;
        } else {
            result = defFiller;
        }
        return result;
    }
    //************************************************
    //** Access the Last Web Page Location
    //************************************************

    internal static string accessWebPageLoc([MarshalAs(UnmanagedType.U1)] bool mode, string value) {
        string result = null;
        // The manual and auto locations start with different default names, so a manual save and
        // an auto save do not overwrite the same file by default.
        if (!webPageLocInitialized) { webPageLoc = "gameSave.html"; webPageLocInitialized = true; }
        if (!mode) {
            result = webPageLoc;
        } else if (mode == true)  {
            webPageLoc = value;
            result = webPageLoc;
        } else {
            result = webPageLoc;
        }
        return result;
    }
    //************************************************
    //** Access the Last Game Save Location
    //************************************************

    internal static string accessGameSaveLoc([MarshalAs(UnmanagedType.U1)] bool mode, string value) {
        string result = null;
        // Save and load keep separate fields that share one default name, so a save updates only
        // gameSaveLoc and a later load must be told that path on its own.
        if (!gameSaveLocInitialized) { gameSaveLoc = "gameSave.rgtng"; gameSaveLocInitialized = true; }
        if (!mode) {
            result = gameSaveLoc;
        } else if (mode == true)  {
            gameSaveLoc = value;
            result = gameSaveLoc;
        } else {
            result = gameSaveLoc;
        }
        return result;
    }
    //************************************************
    //** Access the Last Game Load Location
    //************************************************

    internal static string accessGameLoadLoc([MarshalAs(UnmanagedType.U1)] bool mode, string value) {
        string result = null;
        if (!gameLoadLocInitialized) { gameLoadLoc = "gameSave.rgtng"; gameLoadLocInitialized = true; }
        if (!mode) {
            result = gameLoadLoc;
        } else if (mode == true)  {
            gameLoadLoc = value;
            result = gameLoadLoc;
        } else {
            result = gameLoadLoc;
        }
        return result;
    }
    //************************************************
    //** Access the Auto Web Page Location
    //************************************************

    internal static string accessAWebPageLoc([MarshalAs(UnmanagedType.U1)] bool mode, string value) {
        string result = null;
        // The auto web page default differs from the manual one by the "_auto" part before the
        // extension, the same suffix appFileName inserts.
        if (!aWebPageLocInitialized) { aWebPageLoc = "gameSave_auto.html"; aWebPageLocInitialized = true; }
        if (!mode) {
            result = aWebPageLoc;
        } else if (mode == true)  {
            aWebPageLoc = value;
            result = aWebPageLoc;
        } else {
            result = aWebPageLoc;
        }
        return result;
    }
    //************************************************
    //** Access the Auto Game Save Location
    //************************************************

    internal static string accessAGameSaveLoc([MarshalAs(UnmanagedType.U1)] bool mode, string value) {
        string result = null;
        if (!aGameSaveLocInitialized) { aGameSaveLoc = "gameSave_auto.rgtng"; aGameSaveLocInitialized = true; }
        if (!mode) {
            result = aGameSaveLoc;
        } else if (mode == true)  {
            aGameSaveLoc = value;
            result = aGameSaveLoc;
        } else {
            result = aGameSaveLoc;
        }
        return result;
    }
    //************************************************
    //** Access the Auto Game Load Location
    //************************************************

    internal static string accessAGameLoadLoc([MarshalAs(UnmanagedType.U1)] bool mode, string value) {
        string result = null;
        if (!aGameLoadLocInitialized) { aGameLoadLoc = "gameSave_auto.rgtng"; aGameLoadLocInitialized = true; }
        if (!mode) {
            result = aGameLoadLoc;
        } else if (mode == true)  {
            aGameLoadLoc = value;
            result = aGameLoadLoc;
        } else {
            result = aGameLoadLoc;
        }
        return result;
    }
    //************************************************
    //** Access the Old GTNG Answer Box
    //************************************************

    internal static string accessOldAnswBox([MarshalAs(UnmanagedType.U1)] bool mode, string value) {
        string result = null;
        // Starts as the empty string, not null, so string comparisons and concatenation work
        // before any write.
        if (!oldAnswBoxInitialized) { oldAnswBox = ""; oldAnswBoxInitialized = true; }
        if (!mode) {
            result = oldAnswBox;
        } else if (mode == true)  {
            oldAnswBox = value;
            result = oldAnswBox;
        } else {
            result = oldAnswBox;
        }
        return result;
    }
    //************************************************
    //** Access the Old GTNG Quit Message
    //************************************************

    internal static string accessOldQuitMsg([MarshalAs(UnmanagedType.U1)] bool mode, string value) {
        string result = null;
        // Starts as "did not"; it changes only through a write here.
        if (!oldQuitMsgInitialized) { oldQuitMsg = "did not"; oldQuitMsgInitialized = true; }
        if (!mode) {
            result = oldQuitMsg;
        } else if (mode == true)  {
            oldQuitMsg = value;
            result = oldQuitMsg;
        } else {
            result = oldQuitMsg;
        }
        return result;
    }
    //************************************************
    //** Access the Open Old GTNG File Path
    //************************************************

    internal static string accessOpenPath([MarshalAs(UnmanagedType.U1)] bool mode, string value) {
        string result = null;
        // Starts as "", so getDirectory and getFileName given this value before a write return "".
        if (!openPathInitialized) { openPath = ""; openPathInitialized = true; }
        if (!mode) {
            result = openPath;
        } else if (mode == true)  {
            openPath = value;
            result = openPath;
        } else {
            result = openPath;
        }
        return result;
    }
    //************************************************
    //** newRandom
    //** Get A New Random number
    //************************************************

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool newRandom(player plr, int start, int end) {
        bool result;
        int old;
        int range;
        int val;


        log(true, "New Random: Player: " + plr.id + " Start: " + start + " End: " + end);
        // The old number is read before the seed and draw so the result can tell whether the
        // target actually changed.
        old = accessRandom(plr, false, 0);
        // The seed mixes wall-clock seconds with half the tick count and the generator's next draw,
        // so two calls within the same tick, as for both players at a reset, still differ.
        srand((uint)GetTimeSeconds(null) + GetTickCount() / 2 + (uint)rand());
        // Both ends count: start 1 and end 10 give range 10.
        range = end - start + 1;
        // The draw is scaled as range * r / 32768.0 and cut toward zero; with start 1, end 10 and
        // a draw of 16384 this is 1 + (int)(163840 / 32768.0) = 1 + 5 = 6, and the top draw 32767
        // gives 1 + 9 = 10.
        val = start + (int) (range * rand() / 32768.0);
        int rnd = accessRandom(plr, true, val);
        log(true, "New Random: Contains: " + val);
        // True means the player has a new target; a false result means the draw landed on the same
        // number as before, which can happen.
        if (old != rnd) {
            result = true;
        } else {
            result = false;
        }

        return result;
    }
    //************************************************
    //** This is the main update end function
    //** Automatically updates end based
    //** on level. Accelerate is added
    //************************************************

    internal static void updEnd(player plr, int accelerate, int overide) {
        log(true, "Update End: Player: " + plr.id + " Accellerate: " + accelerate + " Overide: " + overide);
        if (overide == -1) {
            // With override -1 the end is rebuilt from the base on each call rather than added to:
            // ebase 10, level 3, levelUp 5 gives 10 + 2 * 5 = 20, and accelerate is added after
            // that.
            plr.end = plr.ebase + (plr.level - 1) * plr.levelUp;
            plr.end = plr.end + accelerate;
            log(true, "Update End: Contains: " + plr.end);
        } else {
            // Any value other than -1 replaces the computed end, and accelerate is still added, so
            // override 50 with accelerate 5 gives 55.
            plr.end = overide;
            plr.end = plr.end + accelerate;
            log(true, "Update End: Overiden - Contains: " + plr.end);
        }
        return;
    }
    //************************************************
    //** This is the main update start function
    //** Accelerate is added
    //************************************************

    internal static void updStart(player plr, int accelerate, int overide) {
        log(true, "Update Start: Player: " + plr.id + " Accellerate: " + accelerate + " Overide: " + overide);
        if (overide == -1) {
            // Unlike updEnd, the start is not rebuilt from a base: with override -1 it only moves
            // by accelerate from its current value.
            plr.start = plr.start + accelerate;
            log(true, "Update Start: Contains: " + plr.start);
        } else {
            plr.start = overide;
            plr.start = plr.start + accelerate;
            log(true, "Update Start: Overidden - Contains: " + plr.start);
        }
        return;
    }
    //************************************************
    //** Update Level
    //************************************************

    internal static void updLevel(player plr, int amount, int overide) {
        // -1 is the sentinel for "add amount", so a level of exactly -1 can never be set through
        // the override; any other override ignores amount.
        if (overide == -1) {
            plr.level = plr.level + amount;
        } else {
            plr.level = overide;
        }
        log(true, "Update Level: Player: " + plr.id + " Amount: " + amount + " Overide: " + overide);
        log(true, "Update Level: Contains: " + plr.level);

        return;
    }
    //************************************************
    //** Update Guesses
    //************************************************

    internal static void updGuesses(player plr, int amount, int overide) {
        // Same sentinel rule: with -1 the amount, which may be negative, is added; otherwise
        // guesses become the override.
        if (overide == -1) {
            plr.guesses = plr.guesses + amount;
        } else {
            plr.guesses = overide;
        }
        log(true, "Update Guesses: Player: " + plr.id + " Amount: " + amount + " Overide: " + overide);
        log(true, "Update Guesses: Contains: " + plr.guesses);

        return;
    }
    //************************************************
    //** Update Points
    //************************************************

    internal static void updPoints(player plr, int amount, int overide) {
        // Points follow the same rule, so updPoints(plr, 0, 0) clears them while updPoints(plr, 0,
        // -1) leaves them unchanged.
        if (overide == -1) {
            plr.points = plr.points + amount;
        } else {
            plr.points = overide;
        }
        log(true, "Update Points: Player: " + plr.id + " Amount: " + amount + " Overide: " + overide);
        log(true, "Update Points: Contains: " + plr.points);
        return;
    }
    //************************************************
    //** Update Wins
    //************************************************

    internal static void updWins(player plr, int amount, int overide) {
        // Wins follow the same rule; getLevelSt shows this count in parentheses after the level.
        if (overide == -1) {
            plr.wins = plr.wins + amount;
        } else {
            plr.wins = overide;
        }
        log(true, "Update Wins: Player: " + plr.id + " Amount: " + amount + " Overide: " + overide);
        log(true, "Update Wins: Contains: " + plr.wins);
        return;
    }
    //************************************************
    //** The Debug Id Commands
    //************************************************

    internal static void setID(player plr, int value) {
        plr.id = value;
        // The id is written before logging, so both numbers in this entry show the new id.
        log(true, "New ID: Player: " + plr.id + " Value: " + value);
        return;
    }

    internal static void setSBase(player plr, int value) {
        plr.sbase = value;
        log(true, "New SBase: Player: " + plr.id + " Value: " + value);
        return;
    }

    internal static void setEBase(player plr, int value) {
        // The new base takes effect on the next updEnd call with override -1, since that is where
        // ebase is read.
        plr.ebase = value;
        log(true, "New EBase: Player: " + plr.id + " Value: " + value);
        return;
    }

    internal static void setLvlUp(player plr, int value) {
        // levelUp multiplies (level - 1) in updEnd, so at level 1 it has no effect on the end.
        plr.levelUp = value;
        log(true, "New LevelUp: Player: " + plr.id + " Value: " + value);
        return;
    }
    //************************************************
    //** If the user has either left blank
    //** or entered the text in the box
    //** then return FALSE, else return TRUE
    //************************************************

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool validateInput(player plr) {
        log(true, "Default Check: Check for Default Text");
        // The filler is read in mode false, so the "Enter Guess Here" argument is ignored; only
        // the filler currently stored is rejected. A string of spaces passes this check.
        if (plr.AnswerBox == accessDefFiller(false, "Enter Guess Here") || plr.AnswerBox == "") {
            // Rejected input is cleared and a status message is set, so the caller only needs the
            // false result to refuse the guess.
            plr.AnswerBox = "";
            accessStatus(plr, true, "You must enter something");
            log(true, "Default Check: Default Text was in AnswerBox");
            return false;
        } else {
            log(true, "Default Check: Default Text was not in AnswerBox");
            return true;
        }
    }
    //************************************************
    //** Get the GUESSANNUM string
    //** Display the current range for this player
    //** to guess in
    //************************************************

    internal static string getGuessANumSt(player plr) {
        string returnString = null;
        log(true, "Get GuessANum String: Player: " + plr.id);
        returnString = "Guess a number between ";
        returnString = returnString + plr.start;
        returnString = returnString + " and ";
        returnString = returnString + plr.end;
        return returnString;
    }
    //************************************************
    //** Get the LEVEL string
    //************************************************

    internal static string getLevelSt(player plr) {
        string returnString = null;
        log(true, "Get Level String: Player: " + plr.id);
        returnString = "Level: ";
        returnString = returnString + plr.level;
        returnString = returnString + " (";
        returnString = returnString + plr.wins;
        returnString = returnString + ")";
        return returnString;
    }
    //************************************************
    //** Get the GUESSES string
    //************************************************

    internal static string getGuessesSt(player plr) {
        string returnString = null;
        log(true, "Get Guesses String: Player: " + plr.id);
        returnString = "Guesses: ";
        returnString = returnString + plr.guesses;
        return returnString;
    }
    //************************************************
    //** Get the POINTS string
    //************************************************

    internal static string getPointsSt(player plr) {
        string returnString = null;
        log(true, "Get Points String: Player: " + plr.id);
        returnString = "Points: ";
        returnString = returnString + plr.points;
        return returnString;
    }
    //************************************************
    //** Get the STATUS string
    //** It's being build up as the game is played
    //** Each turn we will retrieve the status strings
    //** for the player
    //************************************************

    internal static string getStatusSt() {
        string returnString = null;
        player plr1 = null;
        player plr2 = null;
        log(true, "Get Status String: Retrieving Status");
        plr1 = getBIPlayer(1);
        plr2 = getBIPlayer(2);
        // Player 1's message comes first, then six spaces, then player 2's; a null message
        // concatenates as empty.
        returnString = plr1.statusMsg + "      " + plr2.statusMsg;
        return returnString;
    }
    //************************************************
    //** Get the Directory from FilePath
    //************************************************

    internal static string getDirectory(string path) {
        string returnString = null;
        int len;

        // The directory ends at the last backslash or slash; a path with neither has the
        // directory "". For example, "C:\\games\\save.dat" gives "C:\\games".
        len = path.LastIndexOfAny(new char[] { '\\', '/' });
        // A path ending in a separator loses only that last separator: "C:\\games\\" gives
        // "C:\\games".
        returnString = len < 0 ? "" : path.Substring(0, len);
        return returnString;
    }
    //************************************************
    //** Strip the directory and return the filename
    //************************************************

    internal static string getFileName(string path) {
        string returnString = null;
        int len;

        // With no backslash or slash, len + 1 is 0 and the whole path comes back. For example,
        // "C:\\games\\save.dat" gives "save.dat".
        len = path.LastIndexOfAny(new char[] { '\\', '/' });
        // A path ending in a separator gives "", since the substring starts just past the end.
        returnString = path.Substring(len + 1);
        return returnString;
    }
    //************************************************
    //** App File Name
    //** Append a Appendage to the file name
    //************************************************

    internal static string appFileName(string name, string path) {
        // The path must contain a dot: with none, LastIndexOf returns -1 and Substring(0, -1)
        // throws ArgumentOutOfRangeException.
        int dot = path.LastIndexOf('.');
        // The name goes just before the last dot: name "_auto" and path "gameSave.rgtng" give
        // "gameSave_auto.rgtng".
        return path.Substring(0, dot) + name + '.' + path.Substring(dot + 1);
    }

    internal static unsafe NativeHandle* AllocPlayerHandle(NativeHandle* _Arg, player _Val) {
        *(int*)_Arg = ((IntPtr)GCHandle.Alloc(_Val)).ToInt32();
        return _Arg;
    }

    [DebuggerStepThrough()]
    internal static unsafe void FreePlayerHandle(NativeHandle* _Arg) {
        // Frees the handle stored in the slot and then writes 0, so the slot no longer holds it;
        // each handle must be freed once.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)_Arg);
        handle.Free();
        *(int*)_Arg = 0;
        return;
    }

    internal static unsafe player GetPlayerFromHandle(NativeHandle* _Arg) {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)_Arg);
        // The slot must still hold a live handle from AllocPlayerHandle; calling this after
        // FreePlayerHandle has zeroed the slot is outside what this helper supports.
        return (player)handle.Target;
    }

    internal static unsafe long GetTimeSeconds(long* _Time) {
        // Passes the pointer straight to the C runtime's _time64, which returns seconds since the
        // Unix epoch; newRandom passes null and uses only the returned value.
        return _time64(_Time);
    }

    internal static unsafe void ResetCounter() {
        // Its only effect is writing 0 to adr; it reads no setting or player.
        adr = 0;
    }
}
}
