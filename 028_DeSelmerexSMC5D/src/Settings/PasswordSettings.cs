using System;

namespace De.Selmerex.SMC5D.Settings
{
	[Serializable]
	public class PasswordSettings
	{
		private bool myLockTable;
		private string myPassword = "";
		private string myClause = "";

		/// <summary>
		/// Passwort in Klartext.
		/// </summary>
		public string Password
		{
			// Stored and serialized as plain text.
			get { return myPassword; }
			set { myPassword = value; }
		}

		/// <summary>
		/// Klausel
		/// </summary>
		public string Clause
		{
			get { return myClause; }
			set { myClause = value; }
		}

		/// <summary>
		/// Schreibtabelle mit Passwort werkseitig verriegeln.
		/// </summary>
		public bool LockTable
		{
			get { return myLockTable; }
			set { myLockTable = value; }
		}

		/// <summary>
		/// Passwort und Klausel löschen.
		/// </summary>
		public void Clear()
		{
			myPassword = "";
			myClause = "";
		}
	}
}
