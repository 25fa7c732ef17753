using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BO;

namespace ZaldeRen
{
	/// <summary>
	/// Pokretanje programa: postavke, prijava, trenutni klijent, nadogradnja baze, glavni prozor.
	/// </summary>
	public class Program
	{
		[STAThread]
		public static void Main()
		{
			// ZaldeRen.exe.config pokraj programa; nedostaje li, vraća se iz ConfigOriginal
			if (!Global.Initialize(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile))
				return;

			// Odustani zove Application.Exit, koji prije petlje poruka ništa ne završava
			Global.ProvjeriDjelatnika(Color.WhiteSmoke, Color.LightSteelBlue);
			if (Global.PrijavljeniDjelatnik == null)
				return;

			try
			{
				DSMaticniPodaci.TabelaRow narucitelj = Global.UcitajNarucitelja();

				if (Global.KoristiCompactBazu)
				{
					UpgradeDatabase.NadogradiVerzijuBaze2();
					if (!UpgradeDatabase.NadogradiVerzijuBaze(narucitelj == null ? "" : narucitelj["MPO_VerzijaBaze"].ToString()))
					{
						MessageBox.Show(Poruka.NadogradnjaBazeNeuspjesna.text, Poruka.NadogradnjaBazeNeuspjesna.caption, Poruka.NadogradnjaBazeNeuspjesna.buttons, Poruka.NadogradnjaBazeNeuspjesna.icon);
						return;
					}
					ProvjeriBarkodove();
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(Poruka.OpcaGreska.text + e.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
				return;
			}

			Application.Run(new frmGlavna());
		}

		/// <summary>
		/// Upozorava na klijente kojima nije ostao nijedan slobodan barkod.
		/// </summary>
		public static void ProvjeriBarkodove()
		{
			DataTable dt = new DataTable();
			Global.CompactDA.ProvjeriBarkodovePoKlijentu(dt);
			DataRow[] bezBarkodova = dt.Select("PreostaloBarkodova = 0");
			if (bezBarkodova.Length > 0)
				MessageBox.Show(Poruka.KlijentiBezZaduzenihBarkodova.text + Klijenti(bezBarkodova), Poruka.KlijentiBezZaduzenihBarkodova.caption, Poruka.KlijentiBezZaduzenihBarkodova.buttons, Poruka.KlijentiBezZaduzenihBarkodova.icon);
		}

		/// <summary>
		/// Klijenti iz stupca Klijent, jedan u retku.
		/// </summary>
		internal static string Klijenti(DataRow[] redovi)
		{
			string klijenti = "";
			foreach (DataRow r in redovi)
				klijenti += r["Klijent"] + "\n";
			return klijenti;
		}
	}
}
