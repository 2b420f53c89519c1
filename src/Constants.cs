/*
 * Holds the shared text, return codes, file names and tags read by the About form, the loader and
 * the license validator. Apart from the three int return codes, every entry is a static field
 * rather than a const. Each one is therefore set when the class is first used and can be
 * reassigned at run time.
 */
namespace Educational
{
	/// <summary>
	/// Summary description for Constants.
	/// </summary>
	public class Constants
	{
		//Returns
		public const int LICENSE_HAS_EXPIRED=-1;
		/// <summary>
		/// isLicenseValid returns this when the serial line holds RUN_LICENSE, before any name or
		/// date check. LICENSE_VALID (0) and LICENSE_HAS_EXPIRED (-1) are its only other results.
		/// </summary>
		public const int LICENSE_RUN_TRIAL=1;
		public const int LICENSE_VALID=0;

		/// <summary>
		/// Every member is static, so nothing here depends on an instance.
		/// </summary>
		public Constants()
		{
		}

		//Titles	
		public static string TITLE="Educational Worksheets - Preschool Math";
		public static string URL="http://www.maplewood-labs.example";
		public static string SOFTWARE_COST="$5.99";
		public static string COPYRIGHT="Copyright © 2003 "+URL+"\nAll Rights Reserved.";
		public static string AUTHOR="Author: Maplewood Labs";
		public static string ABOUT_TITLE="Educational Worksheets - Preschool Math";
		public static string VERSION="Version: 1.0.0";
		/// <summary>
		/// This is built from SOFTWARE_COST at initialization. The About form links characters 21
		/// to 23 of this text, the word Buy, so rewording the opening sentence moves the link off
		/// that word.
		/// </summary>
		public static string SUPPORT_AND_COST="Support this effort. Buy this software now for only "+SOFTWARE_COST;
		public static string COMPANY="SC Software";
		public static string KEY_NAME="run";
		/// <summary>
		/// MAX_RUNS is copied into TRIAL_EXP_STRING during initialization, so assigning it later
		/// does not change that string.
		/// </summary>
		public static int MAX_RUNS=10;
		public static int WORKSHEET_ALLOWED=3;
		/// <summary>
		/// The count 3 is written into this text, so the message does not follow a change to
		/// WORKSHEET_ALLOWED.
		/// </summary>
		public static string MAX_PRINT_DONE="Maximum of 3 worksheets allowed per session in trial version.";

		public static string ADDITION_TITLE="Addition";
		public static string SUBSTRACTION_TITLE="Substraction";
		public static string MULTIPLICATION_TITLE="Multiplication";
		public static string COUNTING_TITLE="Counting";
		public static string HANDWRITING_TITLE="Writing Practice";
		public static string COMPARISION_TITLE="Comparision";
		public static string BLANKS_TITLE="Fill In The Blanks";


		//Messages
		public static string ERROR_LICENSEKEY_BLANK="License Key Cannot be Blank. Returning to default key.";
		public static string ERROR_UNAUTHORIZED_ACCESS="You do not have access permissions.\nSoftware cannot create files/worksheets.";
		public static string REGISTRY_ACCESS_ERROR="You do not have the needed access permissions.\nPlease Log in with root or administrative permissions.";
		public static string ERROR_NUMERIC_VALUE="Handwriting generator does not all Numbers in the text.\nPlease remove any numbers present in the text";
		public static string ERROR_TRIAL_EXPIRATION="Trial Period has expired. \nPlease register to continue using the software";
		public static string ERROR_NON_NUMERIC_LARGEST_FIELD="Please enter numeric value in \"Largest Number\" field";
		public static string ERROR_NON_NUMERIC_SMALLEST_FIELD="Please enter numeric value in \"Smallest Number\" field";
		public static string ERROR_NON_NUMERIC_COMMON_FIELD="Please enter numeric value in \"Common Number\" field";
		public static string ERROR_TOTAL_PROBLEMS_NOT_SELECTED="Please select number of problems per page field";
		public static string ERROR_NO_CUSTOMER_NAME="Please enter customer name.";
		public static string ERROR_NUMERIC_CUSTOMER_NAME="Customer name cannot contain a number.";
		public static string ERROR_ANSWER_STYLE="Please select answer style of problems";
		public static string ERROR_BLANK_STYLE="Please select blank style for problems";
		public static string ERROR_SELECT_WRITING_STYLE="Please select writing style";
		
		//Informational
		public static string LICENSE_WARNING="License is issued on a per Customer basis.\nModifying the Customer information may result malfunctioning of the software.";
		/// <summary>
		/// The day count is appended by the caller. isLicenseValid shows this message when seven or
		/// fewer days remain.
		/// </summary>
		public static string WARN_LICENSE_EXPIRE="Please renew the license.\nNumber of days left = ";
		public static string ERROR_LICENSE_EXPIRED="Please renew the license.\nCurrent Copy has expired.";
		public static string ERROR_NO_WRITING_TEXT="Text to Practice writing cannot be empty.";
		public static string ERROR_NON_NUMERIC_WRITING_FIELD="Text to Practice writing cannot contain non-numerical values";
		


		//File Names
		public static string LICENSE_FILE_NAME="regInfo.sys";
		/// <summary>
		/// This is the same file as LICENSE_FILE_NAME, and both are relative paths resolved against
		/// the process's current directory.
		/// </summary>
		public static string USER_INFO_FILE_NAME="regInfo.sys";
		public static string OUTPUT_FILE="output.html";

		//Keys
		public static string SERIAL_NUMBER_TAG="SerialNumber";
		/// <summary>
		/// SERIAL_NUMBER_TAG above is matched with StartsWith against each line of the license
		/// file. Its value is the trimmed text after the first '='.
		/// </summary>
		public static string USER_NAME_TAG="CNAME";
		public static string ORG_NAME_TAG="ORGNAME";
		/// <summary>
		/// A serial equal to this text marks a trial. isLicenseValid returns LICENSE_RUN_TRIAL, and
		/// the About form shows the trial strings instead of a date.
		/// </summary>
		public static string RUN_LICENSE="10 Runs License";
		
		public static string SUCCESS_MESSAGE="Worksheet has been successfully generated.\nPlease click on the output.html link to view and print the worksheet.";
		public static string TRIAL_MESSAGE_1="Please Register the Software. This version is valid for another";
		public static string TRIAL_MESSAGE_2="30";
		public static string TRIAL_MESSAGE_3="runs";
		/// <summary>
		/// With MAX_RUNS at 10, this reads "Max 10 runs after install.". It is the expiry label the
		/// About form shows for a trial or when the license file is absent.
		/// </summary>
		public static string TRIAL_EXP_STRING="Max "+MAX_RUNS+" runs after install.";
		public static string TRIAL_SR_STRING="Limited Trial Version";
		public static string REGISTRATION_INFO="Please visit "+URL+" to register and download the authorization file.";
	}
}
