/*
 * Applies the database schema upgrades that follow a stored version string, for either of two back
 * ends picked by Global.KoristiCompactBazu. NadogradiVerzijuBaze picks which numbered steps to run
 * in order, and each step reports success as a bool. For the compact database it brackets all
 * steps in one connection and transaction: it commits if every step succeeds and rolls back
 * otherwise. ParsirajIIzvrsi splits a multi-statement script and runs each piece inside that open
 * transaction.
 */
using System;
using System.Windows.Forms;
using BO;
using System.Data.SqlClient;
using DataAccess;

namespace ZaldeRen
{
	public class UpgradeDatabase
	{
		public UpgradeDatabase()
		{
		}

		
		/// <summary>
		/// Any exception from the constraint statement is caught and discarded, so callers get no
		/// success or failure signal.
		/// </summary>
		public static void NadogradiVerzijuBaze2()
		{
			try
			{
				string query = "ALTER TABLE OP_ZaduzeniBarkodovi ADD CONSTRAINT UQ_OP_ZaduzeniBarkodovi_ZBA_Barkod UNIQUE (ZBA_Barkod)";

				Global.CompactDA.ExecuteQuery(query);

			}
			catch(Exception)
			{ }


		}

		public static bool NadogradiVerzijuBaze(string trenutnaVerzija)
		{
			try
			{
				// The connection and transaction must be open before the steps run, because
				// ParsirajIIzvrsi executes through the transaction.
				if (Global.KoristiCompactBazu)
				{
					Global.CompactDA.OpenDatabaseConnection();
					Global.CompactDA.BeginDatabaseTransaction();
				}
				


				if (!Global.KoristiCompactBazu)
				{
					if (trenutnaVerzija == "2.1.0.0")
					{
						if (!NadogradiVerziju_2200())
							return false;
						if (!NadogradiVerziju_2320())
							return false;
					}
					else if (trenutnaVerzija == "2.2.0.0")
					{
						if (!NadogradiVerziju_2320())
							return false;
					}
						
				}
				else
				{
					if (trenutnaVerzija == "2.1.0.0")
					{
						// Each step catches its own exceptions and returns false. This rollback
						// and close is what discards earlier statements when a step fails.
						if (!NadogradiVerziju_2200())
						{
							Global.CompactDA.RollbackDatabaseTransaction();
							Global.CompactDA.CloseDatabaseConnection();
							return false;
						}
						if (!NadogradiVerziju_2320())
						{
							Global.CompactDA.RollbackDatabaseTransaction();
							Global.CompactDA.CloseDatabaseConnection();
							return false;
						}
					}
					else if (trenutnaVerzija == "2.2.0.0")
					{
						if (!NadogradiVerziju_2320())
						{
							Global.CompactDA.RollbackDatabaseTransaction();
							Global.CompactDA.CloseDatabaseConnection();
							return false;
						}
					}
				}
				if (Global.KoristiCompactBazu)
				{
					Global.CompactDA.CommitDatabaseTransaction();
					Global.CompactDA.CloseDatabaseConnection();
				}
			}
			catch(Exception ex)
			{
				if (Global.KoristiCompactBazu)
				{
					Global.CompactDA.RollbackDatabaseTransaction();
					Global.CompactDA.CloseDatabaseConnection();
				}
				MessageBox.Show(Poruka.OpcaGreska.text + ex.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
				return false;
			}
			return true;
		}

		private static bool NadogradiVerziju_2200()
		{
			try
			{
				if (!Global.KoristiCompactBazu)
				{
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(Poruka.OpcaGreska.text + ex.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
				return false;
			}
			return true;
		}

	
		private static bool NadogradiVerziju_2320()
		{
			try
			{
				// Only the compact database gets this script. On the other path the method returns
				// true without running anything.
				if (Global.KoristiCompactBazu)
				{

					string query = "CREATE TABLE [TableCE9]( [C1] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [C2] [nvarchar](50) NOT NULL, [C3] [datetime] NOT NULL ) GO ALTER TABLE [TableCE9] ADD  CONSTRAINT [DF_TableCE_C2]  DEFAULT (N'A') FOR [C2] GO ALTER TABLE [TableCE9] ADD  CONSTRAINT [DF_TableCE_C3]  DEFAULT (getdate()) FOR [C3] GO UPDATE OP_MaticniPodaci SET MPO_VerzijaBaze = '2.3.2.0' ";

     				ParsirajIIzvrsi(query);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(Poruka.OpcaGreska.text + ex.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
				return false;
			}
			return true;
		}

		/// <summary>
		/// The script is cut at " GO " with a space on each side, so a GO next to a line break or
		/// at either end is not treated as a separator. The script above splits into four
		/// statements: CREATE TABLE, two ALTER TABLE statements and UPDATE. Pieces that are blank
		/// after trimming are skipped.
		/// </summary>
		private static void ParsirajIIzvrsi(string query)
		{
			if (query != String.Empty)
			{
				string[] queryArr = query.Split(new string[]{" GO "}, StringSplitOptions.None);
				if (queryArr != null)
				{
					for (int i = 0; i < queryArr.Length; i++)
					{
						if (queryArr[i].Trim() != String.Empty)
						{
							Global.CompactDA.ExecuteTransactionQuery(queryArr[i].Trim());
						}
					}
				}
			}
		}
	}
}
