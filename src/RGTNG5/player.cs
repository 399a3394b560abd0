using System.Windows.Forms;

namespace RGTNG5
{
	// One player's game state and the controls of its panel on the main window.
	public class player
	{
		public int id;
		public int start;
		public int end;
		public int sbase;
		public int ebase;
		public int levelUp;
		public int level;
		public int guesses;
		public int points;
		public int wins;
		public int rndNum;
		public string AnswerBox = "";
		public string statusMsg = "";

		public TextBox ou_answerBox;
		public CheckBox ou_AI;
		public Button ou_GuessBtn;
		public Button ou_SMDBtn;
		public Label ou_guessANum;
		public Label ou_level;
		public Label ou_guesses;
		public Label ou_points;
		public Label ou_StatusMsg;
	}
}
