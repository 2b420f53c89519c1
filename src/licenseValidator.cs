/*
 * Decides whether the license file matches the registered user. The user's upper-cased name is
 * encoded as digits, letter by letter through a lookup table, and the serial read from the file is
 * compared with it. On a match, the license expires one year after the date held in the serial.
 * getSerialNumFromFile must run before that date is built, because it is what stores the day,
 * month and year in fields.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Educational
{
	//use this class for all functions that deal with registration validation
	public class licenseValidator
	{
		/// <summary>
		/// Maps A to 0 through Z to 25, and space to 26. Codes from 10 up add two digits, so "AK"
		/// encodes as "010".
		/// </summary>
		private Hashtable table=new Hashtable();
		/// <summary>
		/// These defaults stay in place when the serial is returned without being parsed.
		/// </summary>
		private int day=1;
		private int month=1;
		private int year=1980;

		public licenseValidator()
		{
			table.Add("A","0");
			table.Add("B","1");
			table.Add("C","2");
			table.Add("D","3");
			table.Add("E","4");
			table.Add("F","5");
			table.Add("G","6");
			table.Add("H","7");
			table.Add("I","8");
			table.Add("J","9");
			table.Add("K","10");
			table.Add("L","11");
			table.Add("M","12");
			table.Add("N","13");
			table.Add("O","14");
			table.Add("P","15");
			table.Add("Q","16");
			table.Add("R","17");
			table.Add("S","18");
			table.Add("T","19");
			table.Add("U","20");
			table.Add("V","21");
			table.Add("W","22");
			table.Add("X","23");
			table.Add("Y","24");
			table.Add("Z","25");
			table.Add(" ","26");
		}
		//This sees if the license is valid
		public int isLicenseValid()
		{
			string encodedString=getEncodedString();
			// This call also writes day, month and year, so it must come before installDate is
			// built below.
			string licenseSerial=getSerialNumFromFile();
			// A trial serial returns here, before any name or date check.
			if(licenseSerial.Equals(Constants.RUN_LICENSE))
				return Constants.LICENSE_RUN_TRIAL;
			if(encodedString.Equals(licenseSerial))
			{
				//installation date
				DateTime installDate=new DateTime(year,month,day);
				//expiration date
				TimeSpan expireValidity=new TimeSpan(365,0,0);
				DateTime dateValidated=DateTime.Now;
				DateTime expireDate=installDate.AddYears(1);
				if(expireDate.CompareTo(dateValidated)>=0)
				{
					//returns the number of days left till expired
					TimeSpan daysLeft=expireDate.Subtract(dateValidated);
					// Convert.ToInt32 rounds to the nearest whole day, so 6.6 days left reports 7
					// and triggers the warning.
					int days=Convert.ToInt32(daysLeft.TotalDays);
					if(days<=7)
					{
						MessageBox.Show(Constants.WARN_LICENSE_EXPIRE+days.ToString(),Constants.TITLE);
					}
					return Constants.LICENSE_VALID;
				}
				else
				{
					MessageBox.Show(Constants.ERROR_LICENSE_EXPIRED,Constants.TITLE);
					return Constants.LICENSE_HAS_EXPIRED;
				}
			}
			else
				return Constants.LICENSE_HAS_EXPIRED;
		}
		//reads the Serial Number from the License File
		private string getSerialNumFromFile()
		{
			string serialNum="";
			string translate="";
			System.IO.StreamReader objReader=System.IO.File.OpenText(Constants.LICENSE_FILE_NAME);
			string strLine=objReader.ReadToEnd();
			objReader.Close();
			int indexValue;
			string[] lines=strLine.Split('\n');

			for(indexValue=0;indexValue<lines.Length;indexValue++)
			{
				if(lines[indexValue].StartsWith(Constants.SERIAL_NUMBER_TAG))
				{
					translate=lines[indexValue].Substring((lines[indexValue].IndexOf("=")+1)).Trim();
					if(translate==null)
						translate="";
					// Trial serials and serials shorter than six characters are returned unparsed,
					// which leaves the date fields unchanged.
					if(translate.Equals(Constants.RUN_LICENSE) || translate.Length<6)
						return serialNum=translate;
					for(int i=0;i<translate.Length;i++)
					{
						// A serial with any non-digit character is also returned unparsed.
						if(!Char.IsNumber(translate,i))
							return serialNum=translate;
					}
					day=Convert.ToInt32(translate.Substring(0,2));
					year=Convert.ToInt32(translate.Substring(2,2))+2000;
					month=Convert.ToInt32(translate.Substring(translate.Length-2,2));
					// Strips the four leading date digits and the two trailing month digits. For
					// 15040106, the day is 15, the year is 4 plus 2000, the month is 6, and the
					// name part left is 01, the encoding of "AB".
					return serialNum=translate.Substring(4,(translate.Length-6));
				}
			}
			return serialNum;
		}
		//encodes the name of the customer into digits

		private string getEncodedString()
		{
			registerUser user=new registerUser();
			string userName=user.username.ToUpper();
			string encodedString="";
			for(int i=0;i<userName.Length;i++)
			{
				string key=userName.Substring(i,1);
				// Only the letters A to Z and the space have entries in the table.
				encodedString+=table[key].ToString();
			}
			user=null;
			return encodedString;
		}
	}
}
