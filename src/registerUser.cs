/*
 * Reads the first user-name line from the user info file, or leaves username empty.
 */
namespace Educational
{
	//the customer who holds the license, read from the user info file
	public class registerUser
	{
		public string username="";

		public registerUser()
		{
			if(!System.IO.File.Exists(Constants.USER_INFO_FILE_NAME))
				return;
			System.IO.StreamReader objReader=System.IO.File.OpenText(Constants.USER_INFO_FILE_NAME);
			string strLine=objReader.ReadToEnd();
			objReader.Close();
			string[] lines=strLine.Split('\n');

			for(int indexValue=0;indexValue<lines.Length;indexValue++)
			{
				if(lines[indexValue].StartsWith(Constants.USER_NAME_TAG))
				{
					// Takes the text after the first '=' and trims it, which also drops a trailing
					// '\r'; a line without '=' gives IndexOf -1, so the whole line is kept.
					username=lines[indexValue].Substring((lines[indexValue].IndexOf("=")+1)).Trim();
					return;
				}
			}
		}
	}
}
