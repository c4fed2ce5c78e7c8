/*
 * Picks the startup form from a license value stored under HKEY_LOCAL_MACHINE. Main hashes the
 * stored text and compares it with a fixed hash, then runs the main form on a match and the
 * registration form otherwise; the static fields are shared with both forms.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using System.Data;

namespace BlueCast
{
	internal static class Program
	{
		public static string regAppPath, regAppValue,version,hash;
		[MTAThread]
		static void Main()
		{
			regAppPath="SOFTWARE\\BlueCast";
			regAppValue="License";
			version="Trial Version";
			hash="1121133161";
			
			string key = GetValue_HKLM(regAppPath, regAppValue).GetHashCode().ToString();
			
			if(hash==key)
			{
				version="Full Version";
			}
			
			if(version != "Full Version")
			{
				Application.Run(new frmRegistration());
			}
			else
			{
				Application.Run(new frmMain());
			}
		}

		public static void SetValue_HKLM(string key, string value,string data)
		{
	  		RegistryKey rk;
	  		rk=Registry.LocalMachine.CreateSubKey(key);
	  		rk=Registry.LocalMachine.OpenSubKey(key,true);
	  		rk.SetValue(value,data);
		}
		public  static string GetValue_HKLM(string key, string value)
		{
			RegistryKey rk = Registry.LocalMachine.OpenSubKey(key);
			// A missing key yields an empty string, so the comparison fails and trial mode
			// follows.
			if (rk == null) return "";
			return rk.GetValue(value,"").ToString();
		}
	}
}
