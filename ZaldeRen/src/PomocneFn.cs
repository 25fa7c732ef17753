using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace ZaldeRen
{
	/// <summary>
	/// Pomocne funkcije.
	/// </summary>
	public class PomocneFn
	{
		

		#region DataSet

		/// <summary>
		/// Uspoređuje sadržaj dva DataTablea. Vraća true ako su isti.
		/// </summary>
		static public bool IsEqual(System.Data.DataTable dt1, System.Data.DataTable dt2)
		{
			// Tables with different row counts are never equal; a null table argument throws
			// instead of returning false.
			if ( dt1.Rows.Count != dt2.Rows.Count ) { return false; }

			for ( int r = 0; r < dt1.Rows.Count; r++ )
			{
				// Only the column count of the first table is used, so both tables are assumed to
				// share the same column layout.
				for ( int k = 0; k < dt1.Columns.Count; k++ )
				{
					// Cells are compared as text, so a DBNull cell and an empty string count as
					// equal, and so do an int 5 and a string "5".
					if ( dt1.Rows[r][k].ToString() != dt2.Rows[r][k].ToString() ) { return false; }
				}
			}

			return true;
		}

		#endregion

		/// <summary>
		/// Vraća null ako je string prazan ili null, inače vraća isti string.
		/// </summary>
		static public string StrEmptyToNull(string s)
		{
			// A string made only of whitespace becomes null, but a non-empty string is returned
			// untrimmed.
			if ( s == null || s.Trim().Length == 0 ) { return null; }
			return s;
		}



		#region Pretvaranje stringova u tipove podataka:

		/// <summary>
		/// Provjerava da li je string moguće pretvoriti u tip podataka.
		/// </summary>
		static public bool IsShort(string theValue)
		{
			// Int16.Parse throws on null, while the Convert-based checks below treat null as zero
			// and return true.
			try 
			{  
				Int16.Parse(theValue); 
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Provjerava da li je string moguće pretvoriti u tip podataka.
		/// </summary>
		static public bool IsInteger(string theValue)
		{
			try 
			{  
				// Convert.ToInt32 of a null string returns 0, so a null value passes this check.
				Convert.ToInt32(theValue);  
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Provjerava da li je string moguće pretvoriti u tip podataka.
		/// </summary>
		static public bool IsLong(string theValue)
		{
			try 
			{  
				Convert.ToInt64(theValue);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Provjerava da li je string moguće pretvoriti u tip podataka.
		/// </summary>
		static public bool IsUInteger(string theValue)
		{
			try 
			{  
				Convert.ToUInt32(theValue); 
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Provjerava da li je string moguće pretvoriti u tip podataka.
		/// </summary>
		static public bool IsDecimal(string theValue)
		{
			try 
			{  
				// The current culture decides the decimal separator, so "1,5" can pass or fail
				// depending on the machine settings.
				Convert.ToDecimal(theValue); 
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Provjerava da li je string moguće pretvoriti u tip podataka.
		/// </summary>
		static public bool IsBool(string theValue)
		{
			try 
			{  
				Boolean.Parse(theValue); 
				return true;
			}
			catch
			{
				return false;
			}
		}
	

		/// <summary>
		/// Provjerava da li je string moguće pretvoriti u tip podataka.
		/// </summary>
		static public bool IsTimeSpan(string theValue)
		{
			try 
			{  
				TimeSpan.Parse(theValue); 
				return true;
			}
			catch
			{
				return false;
			}
		}


		/// <summary>
		/// Provjerava da li je string moguće pretvoriti u tip podataka.
		/// </summary>
		static public bool IsDateTime(string theValue)
		{
			try 
			{  
				// Parsing follows the current culture, so "03.04.2020" may be read with day and
				// month in either order.
				DateTime.Parse(theValue); 
				return true;
			}
			catch
			{
				return false;
			}
		}
		
		#endregion


		/// <summary>
		/// Na temelju orginalnog DataTable-a, filter filtrira potrebne linije tablice i strukturu DataTable-a. 
		/// Nakon toga se kreira DataSet i u njega se kopira ova struktura. Na kraju se funkcija kreira novi 
		/// trazeni DataSet i vraca kao zajednički rezultat.
		/// </summary>
		static public DataSet DatasetIzFiltera(DataTable original, string filter)
		{
			// Clone copies the whole DataSet schema but no rows, so the other tables in the result
			// come back empty.
			DataSet trazeniDataSet = original.DataSet.Clone();
			DataRow[] dr = original.Select(filter);
			for ( int i=0; i < dr.Length; i++ )
			{
				// ImportRow keeps the original row state and values, and the table is found by
				// name, so the original table must belong to a DataSet.
				trazeniDataSet.Tables[original.TableName].ImportRow(dr[i]);
			}
			return trazeniDataSet;
		}

				
		/// <summary>
		/// Safe verzija funkcije za pretvaranje tipova podataka
		/// </summary>
		/// <param name="number">Ono što se pokušava pretvoriti u int</param>
		/// <returns>Uspješno pretvoren int ili 0 u slučaju pogreške</returns>
		static public int SafeInt(object number)
		{
			try
			{
				// This is a conversion, so a boxed long, short, decimal or numeric string is
				// converted; a value that cannot be converted gives 0.
				int rezultat = Convert.ToInt32(number);
				return rezultat;
			}
			catch(Exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Safe verzija funkcije za pretvaranje tipova podataka
		/// </summary>
		/// <param name="number">Ono što se pokušava pretvoriti u decimal</param>
		/// <returns>Uspješno pretvoren decimal ili 0 u slučaju pogreške</returns>
		static public decimal SafeDecimal(object number)
		{
			try
			{
				// A boxed decimal, double, int or numeric string is converted; otherwise 0m.
				decimal rezultat = Convert.ToDecimal(number);
				return rezultat;
			}
			catch(Exception)
			{
				return 0m;
			}
		}
		

		#region Provjera input:
		
		static public bool ProvjeriNuzan(TextBox txt, string nazivPolja)
		{ 
			// The trimmed text is written back to the box, so surrounding spaces are removed even
			// when the check passes.
			txt.Text = txt.Text.Trim();
			if ( txt.Text.Length == 0 )
			{ 
				MessageBox.Show(Poruka.PodatakNijeUpisan.text + nazivPolja,
					Poruka.PodatakNijeUpisan.caption, 
					Poruka.PodatakNijeUpisan.buttons, 
					Poruka.PodatakNijeUpisan.icon); 

				return false; 
			}
			return true; 
		}


		static public bool ProvjeriNuzan(ComboBox cbo, string nazivPolja)
		{ 
			// SelectedValue is read after SelectedItem is checked; if ValueMember points to a null
			// value this throws.
			if ( cbo.SelectedItem == null || cbo.SelectedValue.ToString() == String.Empty || cbo.Text == String.Empty )
			{ 
				MessageBox.Show(Poruka.PodatakNijeUpisan.text + nazivPolja,
					Poruka.PodatakNijeUpisan.caption, 
					Poruka.PodatakNijeUpisan.buttons, 
					Poruka.PodatakNijeUpisan.icon); 

				return false;
			}
			return true; 
		}


		#endregion



		#region Combo:


		static public int IDComba(ComboBox cbo)
		{
			int id = -1;
			// The selected value must parse as an int; -1 means nothing is selected.
			if ( cbo.SelectedIndex != -1 ) { id = Int32.Parse(cbo.SelectedValue.ToString()); }
			else { id = -1; }
			return id; 
		}



		static public void NapuniComboBox(ComboBox cbo, string odabirProc, DataSet ds, bool inicijaliziraj, bool addNullRow, string valueMember, string displayMember, string sortString, SqlConnection conn)
		{
			// The wait cursor is reset right after the load, before the status check, so it is
			// never left on when the method returns early.
			Cursor.Current = Cursors.WaitCursor;
			DataSet ds_pom = new DataSet(); 
			// A fresh table with only the target table's name is filled here, so a failed load
			// leaves the bound DataSet unchanged.
			ds_pom.Tables.Add(ds.Tables[0].TableName);



			Global.DA.OdabirDataset(ds_pom.Tables[0], odabirProc, conn);



			Cursor.Current = Cursors.Default;
			// On Cancel the existing data and the combo stay as they were.
			if(Global.ProvjeriStatus() == IshodPoziva.Cancel)
			{
				return;
			}
			

			if ( addNullRow )
			{ 
				DataRow row = ds_pom.Tables[0].NewRow();
				// The first primary key column of the target table gets -1 in the empty row; the
				// table must have a primary key or this throws.
				int idk = ds.Tables[0].PrimaryKey[0].Ordinal;
				if ( idk >= 0 ) { row[idk] = -1; }
				ds_pom.Tables[0].Rows.Add(row);
			}
			// Clear then Merge keeps the same DataSet instance, so other bindings to it stay
			// valid.
			int prethodniId = IDComba(cbo);
			ds.Clear();
			ds.Merge(ds_pom);
			NapuniComboBox(cbo, ds.Tables[0], inicijaliziraj, valueMember, displayMember, sortString);
			if ( !inicijaliziraj )
			{
				if ( prethodniId < 1 ) { cbo.SelectedIndex = -1; }
				else { cbo.SelectedValue = prethodniId; }
			}
		}


		static public void NapuniComboBox(ComboBox cbo, DataTable dt, bool inicijaliziraj, string valueMember, string displayMember, string sortString)
		{
			int idk = 0;
			// The current selection is read before rebinding, because setting DataSource resets
			// it.
			if ( cbo.SelectedIndex != -1 ) { idk = System.Convert.ToInt32(cbo.SelectedValue.ToString()); }
			dt.DefaultView.Sort = sortString;
			cbo.ValueMember = valueMember;
			cbo.DisplayMember = displayMember;
			cbo.DataSource = dt.DefaultView;
			// Ids below 1, including the -1 empty row, are never restored; otherwise the previous
			// id is selected again when it is still in the list.
			if ( inicijaliziraj || idk < 1 ) { cbo.SelectedIndex = -1; }
			else { cbo.SelectedValue = idk; }
		}

		
		
		#endregion



		#region Provjera tekst boxa (.IsValid.)

		/// <summary>
		/// Provjerava da li je moguće konvertirati vrijednost u short.
		/// Ako jeste postavlja txb.text na novu vrijednost (ne mora npr. imati početne nule).
		/// (metoda vraća true: ako je podatak moguće konvertirati, false: ako nije)
		/// </summary>
		static public bool IsValidShort(TextBox txb, string nazivPolja)
		{
			try 
			{ 
				if ( txb.Text != "" )
				{
					// Reformatting drops leading zeros and sign noise, so "007" becomes "7".
					short x = short.Parse( txb.Text.ToString() );
					txb.Text = x.ToString();
				}
				else
				{
					MessageBox.Show(Poruka.PodatakNijeUpisan.text + nazivPolja,
						Poruka.PodatakNijeUpisan.caption, 
						Poruka.PodatakNijeUpisan.buttons, 
						Poruka.PodatakNijeUpisan.icon); 
					
					return false;
				}
				
			}
			catch(FormatException) 
			{ 
				MessageBox.Show(Poruka.PogresanFormatPodatka.text + nazivPolja,
					Poruka.PogresanFormatPodatka.caption, 
					Poruka.PogresanFormatPodatka.buttons, 
					Poruka.PogresanFormatPodatka.icon); 

				return false;
			}
			catch(OverflowException) 
			{ 
				MessageBox.Show(Poruka.PodatakIzvanRaspona.text + nazivPolja,
					Poruka.PodatakIzvanRaspona.caption, 
					Poruka.PodatakIzvanRaspona.buttons, 
					Poruka.PodatakIzvanRaspona.icon);

				return false;
			}
			catch(Exception) 
			{ 
				MessageBox.Show(Poruka.OpcaGreska.text + "(" + nazivPolja + ")", 
					Poruka.OpcaGreska.caption, 
					Poruka.OpcaGreska.buttons, 
					Poruka.OpcaGreska.icon);
				
				return false;
			}
			return true;
		}



		static public bool IsValidDecimal(TextBox txb, string nazivPolja, bool pozitivan, decimal minValue, decimal maxValue)
		{
			// The base check reformats the text with "N", and the value is parsed again from that
			// reformatted text.
			if ( !IsValidDecimal(txb, nazivPolja, pozitivan) ) { return false; }
			decimal temp = decimal.Parse(txb.Text.ToString());
			// Both limits are inclusive; with min 1 and max 100, both 1 and 100 pass.
			if ( temp < minValue || temp > maxValue )
			{
				MessageBox.Show(Poruka.PodatakIzvanRaspona.text + nazivPolja,
					Poruka.PodatakIzvanRaspona.caption, 
					Poruka.PodatakIzvanRaspona.buttons, 
					Poruka.PodatakIzvanRaspona.icon);

				return false;
			}
			return true;
		}


		static public bool IsValidDecimal(TextBox txb, string nazivPolja, bool pozitivan)
		{
			try 
			{ 
				if ( txb.Text != "" )
				{
					decimal temp = decimal.Parse(txb.Text.ToString());
					// Zero passes when pozitivan is set; only negative values are rejected.
					if ( pozitivan && temp < 0 )
					{ 
						MessageBox.Show(Poruka.PodatakIzvanRaspona.text + nazivPolja,
							Poruka.PodatakIzvanRaspona.caption, 
							Poruka.PodatakIzvanRaspona.buttons, 
							Poruka.PodatakIzvanRaspona.icon); 

						return false; 
					}
					// "N" gives two decimals with group separators, so 1250.456 is shown as
					// 1,250.46 and later parses back rounded.
					txb.Text = temp.ToString("N"); //"N" = npr. 1,250.00
				}
				else
				{
					MessageBox.Show(Poruka.PodatakNijeUpisan.text + nazivPolja,
						Poruka.PodatakNijeUpisan.caption, 
						Poruka.PodatakNijeUpisan.buttons, 
						Poruka.PodatakNijeUpisan.icon); 
					
					return false;
				}
				
			}
			catch(FormatException) 
			{ 
				MessageBox.Show(Poruka.PogresanFormatPodatka.text + nazivPolja,
					Poruka.PogresanFormatPodatka.caption, 
					Poruka.PogresanFormatPodatka.buttons, 
					Poruka.PogresanFormatPodatka.icon); 

				return false;
			}
			catch(OverflowException) 
			{ 
				MessageBox.Show(Poruka.PodatakIzvanRaspona.text + nazivPolja,
					Poruka.PodatakIzvanRaspona.caption, 
					Poruka.PodatakIzvanRaspona.buttons, 
					Poruka.PodatakIzvanRaspona.icon);

				return false;
			}
			catch(Exception) 
			{ 
				MessageBox.Show(Poruka.OpcaGreska.text + "(" + nazivPolja + ")", 
					Poruka.OpcaGreska.caption, 
					Poruka.OpcaGreska.buttons, 
					Poruka.OpcaGreska.icon);
				
				return false;
				
			}
			return true;
		}


		/// <summary>
		/// Provjerava da li je moguće konvertirati vrijednost u decimal.
		/// Ako jest postavlja txb.text na novu vrijednost (ne mora npr. imati početne nule).
		/// (metoda vraća true: ako je podatak moguće konvertirati, false: ako nije)
		/// </summary>
		static public bool IsValidDecimal(TextBox txb, string nazivPolja, bool pozitivan, System.Globalization.NumberFormatInfo nfi)
		{
			try 
			{ 
				if ( txb.Text != "" )
				{
					// Parsing and formatting below both use nfi, so the two agree on separators.
					decimal temp = decimal.Parse(txb.Text.ToString(), nfi);
					if ( pozitivan && temp < 0 ) 
					{ 
						MessageBox.Show(Poruka.PodatakIzvanRaspona.text + nazivPolja,
							Poruka.PodatakIzvanRaspona.caption, 
							Poruka.PodatakIzvanRaspona.buttons, 
							Poruka.PodatakIzvanRaspona.icon); 

						return false; 
					}
					txb.Text = temp.ToString("N", nfi); //"N" = 1,250.00
				}
				else
				{
					MessageBox.Show(Poruka.PodatakNijeUpisan.text + nazivPolja,
						Poruka.PodatakNijeUpisan.caption, 
						Poruka.PodatakNijeUpisan.buttons, 
						Poruka.PodatakNijeUpisan.icon); 
					return false;
				}
				
			}
			catch(FormatException) 
			{ 
				MessageBox.Show(Poruka.PogresanFormatPodatka.text + nazivPolja,
					Poruka.PogresanFormatPodatka.caption, 
					Poruka.PogresanFormatPodatka.buttons, 
					Poruka.PogresanFormatPodatka.icon); 

				return false;
			}
			catch(OverflowException) 
			{ 
				MessageBox.Show(Poruka.PodatakIzvanRaspona.text + nazivPolja,
					Poruka.PodatakIzvanRaspona.caption, 
					Poruka.PodatakIzvanRaspona.buttons, 
					Poruka.PodatakIzvanRaspona.icon);

				return false;
			}
			catch(Exception) 
			{ 
				MessageBox.Show(Poruka.OpcaGreska.text + "(" + nazivPolja + ")", 
					Poruka.OpcaGreska.caption, 
					Poruka.OpcaGreska.buttons, 
					Poruka.OpcaGreska.icon);
				
				return false;
				
			}
			return true;
		}



		static public bool IsValidInt(TextBox txb, string nazivPolja, bool pozitivan)
		{
			try 
			{ 
				if ( txb.Text != "" )
				{
					// Integer parsing rejects decimals and group separators, so "1,000" fails with
					// the format message.
					int temp = Int32.Parse(txb.Text.ToString());
					if ( pozitivan && temp < 0 )
					{ 
						MessageBox.Show(Poruka.PodatakIzvanRaspona.text + nazivPolja,
							Poruka.PodatakIzvanRaspona.caption, 
							Poruka.PodatakIzvanRaspona.buttons, 
							Poruka.PodatakIzvanRaspona.icon); 

						return false; 
					}
					txb.Text = temp.ToString();
				}
				else
				{
					MessageBox.Show(Poruka.PodatakNijeUpisan.text + nazivPolja,
						Poruka.PodatakNijeUpisan.caption, 
						Poruka.PodatakNijeUpisan.buttons, 
						Poruka.PodatakNijeUpisan.icon); 
					
					return false;
				}
				
			}
			catch(FormatException) 
			{ 
				MessageBox.Show(Poruka.PogresanFormatPodatka.text + nazivPolja,
					Poruka.PogresanFormatPodatka.caption, 
					Poruka.PogresanFormatPodatka.buttons, 
					Poruka.PogresanFormatPodatka.icon); 

				return false;
			}
			catch(OverflowException) 
			{ 
				MessageBox.Show(Poruka.PodatakIzvanRaspona.text + nazivPolja,
					Poruka.PodatakIzvanRaspona.caption, 
					Poruka.PodatakIzvanRaspona.buttons, 
					Poruka.PodatakIzvanRaspona.icon);

				return false;
			}
			catch(Exception) 
			{ 
				MessageBox.Show(Poruka.OpcaGreska.text + "(" + nazivPolja + ")", 
					Poruka.OpcaGreska.caption, 
					Poruka.OpcaGreska.buttons, 
					Poruka.OpcaGreska.icon);
				
				return false;
				
			}
			return true;
		}

		static public bool IsValidInt(TextBox txb, string nazivPolja, bool pozitivan, int minValue, int maxValue)
		{
			if ( !IsValidInt(txb, nazivPolja, pozitivan) ) { return false; }
			// The reformatted text is parsed again, which works because the base check wrote back
			// a plain integer.
			int temp = Int32.Parse(txb.Text.ToString());
			if ( temp < minValue || temp > maxValue )
			{
				MessageBox.Show(Poruka.PodatakIzvanRaspona.text + nazivPolja,
					Poruka.PodatakIzvanRaspona.caption, 
					Poruka.PodatakIzvanRaspona.buttons, 
					Poruka.PodatakIzvanRaspona.icon);

				return false;
			}
			return true;
		}

		#endregion
		
	}
}
