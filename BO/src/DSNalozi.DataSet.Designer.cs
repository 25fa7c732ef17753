#pragma warning disable 1591

namespace BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSNalozi : global::System.Data.DataSet {
        
        private GM_NaloziDataTable tableGM_Nalozi;
        
        private GM_Struktura_CijeneDataTable tableGM_Struktura_Cijene;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DSNalozi() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GM_NaloziDataTable GM_Nalozi {
            get {
                return this.tableGM_Nalozi;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GM_Struktura_CijeneDataTable GM_Struktura_Cijene {
            get {
                return this.tableGM_Struktura_Cijene;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DSNalozi cln = ((DSNalozi)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableGM_Nalozi = ((GM_NaloziDataTable)(base.Tables["GM_Nalozi"]));
            if ((this.tableGM_Nalozi != null)) {
                this.tableGM_Nalozi.InitVars();
            }
            this.tableGM_Struktura_Cijene = ((GM_Struktura_CijeneDataTable)(base.Tables["GM_Struktura_Cijene"]));
            if ((this.tableGM_Struktura_Cijene != null)) {
                this.tableGM_Struktura_Cijene.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DSNalozi";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSNalozi.xsd";
            this.EnforceConstraints = true;
            this.tableGM_Nalozi = new GM_NaloziDataTable();
            base.Tables.Add(this.tableGM_Nalozi);
            this.tableGM_Struktura_Cijene = new GM_Struktura_CijeneDataTable();
            base.Tables.Add(this.tableGM_Struktura_Cijene);
        }
        
        public delegate void GM_NaloziRowChangeEventHandler(object sender, GM_NaloziRowChangeEvent e);
        
        public partial class GM_NaloziDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_NaloziDataTable() {
                this.TableName = "GM_Nalozi";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_NaloziRow this[int index] {
                get {
                    return ((GM_NaloziRow)(this.Rows[index]));
                }
            }
            
            public event GM_NaloziRowChangeEventHandler GM_NaloziRowChanging;
            
            public event GM_NaloziRowChangeEventHandler GM_NaloziRowChanged;
            
            public event GM_NaloziRowChangeEventHandler GM_NaloziRowDeleting;
            
            public event GM_NaloziRowChangeEventHandler GM_NaloziRowDeleted;
            
            public global::System.Data.DataColumn CNA_IdColumn { get { return this.columnCNA_Id; } }
            public global::System.Data.DataColumn CNA_BrojNalogaColumn { get { return this.columnCNA_BrojNaloga; } }
            public global::System.Data.DataColumn CNA_TipNalogaColumn { get { return this.columnCNA_TipNaloga; } }
            public global::System.Data.DataColumn CNA_IdNaruciteljaColumn { get { return this.columnCNA_IdNarucitelja; } }
            public global::System.Data.DataColumn CNA_IdPrikupaColumn { get { return this.columnCNA_IdPrikupa; } }
            public global::System.Data.DataColumn CNA_IdPrimateljaColumn { get { return this.columnCNA_IdPrimatelja; } }
            public global::System.Data.DataColumn CNA_IdPlatiteljaColumn { get { return this.columnCNA_IdPlatitelja; } }
            public global::System.Data.DataColumn CNA_IdPoslovnicaNaruciteljaColumn { get { return this.columnCNA_IdPoslovnicaNarucitelja; } }
            public global::System.Data.DataColumn CNA_IdPoslovnicaPrikupaColumn { get { return this.columnCNA_IdPoslovnicaPrikupa; } }
            public global::System.Data.DataColumn CNA_IdPoslovnicaPrimateljaColumn { get { return this.columnCNA_IdPoslovnicaPrimatelja; } }
            public global::System.Data.DataColumn CNA_IdPoslovnicaPlatiteljaColumn { get { return this.columnCNA_IdPoslovnicaPlatitelja; } }
            public global::System.Data.DataColumn CNA_IdDispeceraNarudzbeColumn { get { return this.columnCNA_IdDispeceraNarudzbe; } }
            public global::System.Data.DataColumn CNA_IdKuriraPrikupaColumn { get { return this.columnCNA_IdKuriraPrikupa; } }
            public global::System.Data.DataColumn CNA_IdKuriraIsporukeColumn { get { return this.columnCNA_IdKuriraIsporuke; } }
            public global::System.Data.DataColumn CNA_VrijemeNarudzbeColumn { get { return this.columnCNA_VrijemeNarudzbe; } }
            public global::System.Data.DataColumn CNA_VrijemeZakljucenjaColumn { get { return this.columnCNA_VrijemeZakljucenja; } }
            public global::System.Data.DataColumn CNA_VrijemeStorniranjaColumn { get { return this.columnCNA_VrijemeStorniranja; } }
            public global::System.Data.DataColumn CNA_VrijemeFakturiranjaColumn { get { return this.columnCNA_VrijemeFakturiranja; } }
            public global::System.Data.DataColumn CNA_NapomenaColumn { get { return this.columnCNA_Napomena; } }
            public global::System.Data.DataColumn CNA_StopaPorezaColumn { get { return this.columnCNA_StopaPoreza; } }
            public global::System.Data.DataColumn CNA_RabatColumn { get { return this.columnCNA_Rabat; } }
            public global::System.Data.DataColumn CNA_OtkupninaColumn { get { return this.columnCNA_Otkupnina; } }
            public global::System.Data.DataColumn CNA_VrijednostColumn { get { return this.columnCNA_Vrijednost; } }
            public global::System.Data.DataColumn CNA_IdNacinaPlacanjaColumn { get { return this.columnCNA_IdNacinaPlacanja; } }
            public global::System.Data.DataColumn CNA_ProcijenjenaVrijednostBezPDVColumn { get { return this.columnCNA_ProcijenjenaVrijednostBezPDV; } }
            public global::System.Data.DataColumn CNA_ProcijenjenaVrijednostColumn { get { return this.columnCNA_ProcijenjenaVrijednost; } }
            public global::System.Data.DataColumn CNA_UkupnaCijenaColumn { get { return this.columnCNA_UkupnaCijena; } }
            public global::System.Data.DataColumn CNA_UkupnaTezinaColumn { get { return this.columnCNA_UkupnaTezina; } }
            public global::System.Data.DataColumn CNA_BrojPaketaColumn { get { return this.columnCNA_BrojPaketa; } }
            public global::System.Data.DataColumn CNA_BrojFlatovaColumn { get { return this.columnCNA_BrojFlatova; } }
            public global::System.Data.DataColumn CNA_PaletaColumn { get { return this.columnCNA_Paleta; } }
            public global::System.Data.DataColumn CNA_IzraditiFakturuColumn { get { return this.columnCNA_IzraditiFakturu; } }
            public global::System.Data.DataColumn CNA_PovratColumn { get { return this.columnCNA_Povrat; } }
            public global::System.Data.DataColumn CNA_PovratIzColumn { get { return this.columnCNA_PovratIz; } }
            public global::System.Data.DataColumn CNA_UslugaDDDColumn { get { return this.columnCNA_UslugaDDD; } }
            public global::System.Data.DataColumn CNA_UslugaVDDColumn { get { return this.columnCNA_UslugaVDD; } }
            public global::System.Data.DataColumn CNA_UslugaFCColumn { get { return this.columnCNA_UslugaFC; } }
            public global::System.Data.DataColumn CNA_UslugaSubotaColumn { get { return this.columnCNA_UslugaSubota; } }
            public global::System.Data.DataColumn CNA_UslugaPovratnicaColumn { get { return this.columnCNA_UslugaPovratnica; } }
            public global::System.Data.DataColumn CNA_UslugaOtkupninaColumn { get { return this.columnCNA_UslugaOtkupnina; } }
            public global::System.Data.DataColumn CNA_UslugaCargoColumn { get { return this.columnCNA_UslugaCargo; } }
            public global::System.Data.DataColumn CNA_UslugaCarinaColumn { get { return this.columnCNA_UslugaCarina; } }
            public global::System.Data.DataColumn CNA_KupcevBrojRacunaColumn { get { return this.columnCNA_KupcevBrojRacuna; } }
            public global::System.Data.DataColumn CNA_IznosKupcevogRacunaColumn { get { return this.columnCNA_IznosKupcevogRacuna; } }
            public global::System.Data.DataColumn CNA_IdStatusaColumn { get { return this.columnCNA_IdStatusa; } }
            public global::System.Data.DataColumn DispecerNarudzbeColumn { get { return this.columnDispecerNarudzbe; } }
            public global::System.Data.DataColumn DispecerPrikupaColumn { get { return this.columnDispecerPrikupa; } }
            public global::System.Data.DataColumn DispecerIsporukeColumn { get { return this.columnDispecerIsporuke; } }
            public global::System.Data.DataColumn KurirPrikupaColumn { get { return this.columnKurirPrikupa; } }
            public global::System.Data.DataColumn KurirIsporukeColumn { get { return this.columnKurirIsporuke; } }
            public global::System.Data.DataColumn StatusColumn { get { return this.columnStatus; } }
            public global::System.Data.DataColumn BrojPosiljkeOriginalaColumn { get { return this.columnBrojPosiljkeOriginala; } }
            public global::System.Data.DataColumn IdLogiraniDjelatnikColumn { get { return this.columnIdLogiraniDjelatnik; } }
            public global::System.Data.DataColumn CNA_CECODENaruciteljaColumn { get { return this.columnCNA_CECODENarucitelja; } }
            public global::System.Data.DataColumn CNA_CECODEPrikupaColumn { get { return this.columnCNA_CECODEPrikupa; } }
            public global::System.Data.DataColumn CNA_CECODEPrimateljaColumn { get { return this.columnCNA_CECODEPrimatelja; } }
            public global::System.Data.DataColumn CNA_CECODEPlatiteljaColumn { get { return this.columnCNA_CECODEPlatitelja; } }
            public global::System.Data.DataColumn CNA_KontaktOsobaNaruciteljaColumn { get { return this.columnCNA_KontaktOsobaNarucitelja; } }
            public global::System.Data.DataColumn CNA_KontaktOsobaPrikupaColumn { get { return this.columnCNA_KontaktOsobaPrikupa; } }
            public global::System.Data.DataColumn CNA_KontaktOsobaPrimateljaColumn { get { return this.columnCNA_KontaktOsobaPrimatelja; } }
            public global::System.Data.DataColumn CNA_TelefonNaruciteljaColumn { get { return this.columnCNA_TelefonNarucitelja; } }
            public global::System.Data.DataColumn CNA_TelefonPrikupaColumn { get { return this.columnCNA_TelefonPrikupa; } }
            public global::System.Data.DataColumn CNA_TelefonPrimateljaColumn { get { return this.columnCNA_TelefonPrimatelja; } }
            public global::System.Data.DataColumn CNA_IdUlBrNaruciteljaColumn { get { return this.columnCNA_IdUlBrNarucitelja; } }
            public global::System.Data.DataColumn CNA_IdUlBrPrikupaColumn { get { return this.columnCNA_IdUlBrPrikupa; } }
            public global::System.Data.DataColumn CNA_IdUlBrPrimateljaColumn { get { return this.columnCNA_IdUlBrPrimatelja; } }
            public global::System.Data.DataColumn CNA_IdUlBrPlatiteljaColumn { get { return this.columnCNA_IdUlBrPlatitelja; } }
            public global::System.Data.DataColumn CNA_NaruciteljAdresaColumn { get { return this.columnCNA_NaruciteljAdresa; } }
            public global::System.Data.DataColumn CNA_PrikupAdresaColumn { get { return this.columnCNA_PrikupAdresa; } }
            public global::System.Data.DataColumn CNA_PrimateljAdresaColumn { get { return this.columnCNA_PrimateljAdresa; } }
            public global::System.Data.DataColumn CNA_PlatiteljAdresaColumn { get { return this.columnCNA_PlatiteljAdresa; } }
            public global::System.Data.DataColumn CNA_NaruciteljGradIdColumn { get { return this.columnCNA_NaruciteljGradId; } }
            public global::System.Data.DataColumn CNA_PrikupGradIdColumn { get { return this.columnCNA_PrikupGradId; } }
            public global::System.Data.DataColumn CNA_PrimateljGradIdColumn { get { return this.columnCNA_PrimateljGradId; } }
            public global::System.Data.DataColumn CNA_PlatiteljGradIdColumn { get { return this.columnCNA_PlatiteljGradId; } }
            public global::System.Data.DataColumn CNA_IsporukaSubotomColumn { get { return this.columnCNA_IsporukaSubotom; } }
            public global::System.Data.DataColumn IsporukaNaOtokColumn { get { return this.columnIsporukaNaOtok; } }
            public global::System.Data.DataColumn CNA_PoljeKupcaAColumn { get { return this.columnCNA_PoljeKupcaA; } }
            public global::System.Data.DataColumn CNA_PoljeKupcaBColumn { get { return this.columnCNA_PoljeKupcaB; } }
            public global::System.Data.DataColumn CNA_PoljeKupcaCColumn { get { return this.columnCNA_PoljeKupcaC; } }
            public global::System.Data.DataColumn CNA_PrikupitiDoColumn { get { return this.columnCNA_PrikupitiDo; } }
            public global::System.Data.DataColumn CNA_VrijemeUnosaColumn { get { return this.columnCNA_VrijemeUnosa; } }
            public global::System.Data.DataColumn CNA_VrijemeZaduzivanjaColumn { get { return this.columnCNA_VrijemeZaduzivanja; } }
            public global::System.Data.DataColumn CNA_VrijemePrikupaColumn { get { return this.columnCNA_VrijemePrikupa; } }
            public global::System.Data.DataColumn CNA_KoristiNaruciteljevCjenikColumn { get { return this.columnCNA_KoristiNaruciteljevCjenik; } }
            public global::System.Data.DataColumn CNA_IdZonaColumn { get { return this.columnCNA_IdZona; } }
            public global::System.Data.DataColumn CNA_PonavljanjePONColumn { get { return this.columnCNA_PonavljanjePON; } }
            public global::System.Data.DataColumn CNA_PonavljanjeUTOColumn { get { return this.columnCNA_PonavljanjeUTO; } }
            public global::System.Data.DataColumn CNA_PonavljanjeSRIColumn { get { return this.columnCNA_PonavljanjeSRI; } }
            public global::System.Data.DataColumn CNA_PonavljanjeCETColumn { get { return this.columnCNA_PonavljanjeCET; } }
            public global::System.Data.DataColumn CNA_PonavljanjePETColumn { get { return this.columnCNA_PonavljanjePET; } }
            public global::System.Data.DataColumn CNA_PonavljanjeSUBColumn { get { return this.columnCNA_PonavljanjeSUB; } }
            public global::System.Data.DataColumn CNA_FirmaPrimateljaColumn { get { return this.columnCNA_FirmaPrimatelja; } }
        }
        
        public partial class GM_NaloziRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GM_NaloziRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGM_Nalozi = ((GM_NaloziDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_Id {
                get { try { return ((int)(this[this.tableGM_Nalozi.CNA_IdColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_Id\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_IdColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_BrojNaloga {
                get { try { return ((int)(this[this.tableGM_Nalozi.CNA_BrojNalogaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_BrojNaloga\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_BrojNalogaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_TipNaloga {
                get { try { return ((string)(this[this.tableGM_Nalozi.CNA_TipNalogaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_TipNaloga\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_TipNalogaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdNarucitelja {
                get { try { return ((int)(this[this.tableGM_Nalozi.CNA_IdNaruciteljaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdNarucitelja\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_IdNaruciteljaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdPrikupa {
                get { try { return ((int)(this[this.tableGM_Nalozi.CNA_IdPrikupaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdPrikupa\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_IdPrikupaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdPrimatelja {
                get { try { return ((int)(this[this.tableGM_Nalozi.CNA_IdPrimateljaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdPrimatelja\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_IdPrimateljaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdPlatitelja {
                get { try { return ((int)(this[this.tableGM_Nalozi.CNA_IdPlatiteljaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdPlatitelja\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_IdPlatiteljaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdPoslovnicaNarucitelja {
                get { try { return ((int)(this[this.tableGM_Nalozi.CNA_IdPoslovnicaNaruciteljaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdPoslovnicaNarucitelja\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_IdPoslovnicaNaruciteljaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdPoslovnicaPrikupa {
                get { try { return ((int)(this[this.tableGM_Nalozi.CNA_IdPoslovnicaPrikupaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdPoslovnicaPrikupa\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_IdPoslovnicaPrikupaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdPoslovnicaPrimatelja {
                get { try { return ((int)(this[this.tableGM_Nalozi.CNA_IdPoslovnicaPrimateljaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdPoslovnicaPrimatelja\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_IdPoslovnicaPrimateljaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdPoslovnicaPlatitelja {
                get { try { return ((int)(this[this.tableGM_Nalozi.CNA_IdPoslovnicaPlatiteljaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdPoslovnicaPlatitelja\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_IdPoslovnicaPlatiteljaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdDispeceraNarudzbe {
                get { try { return ((int)(this[this.tableGM_Nalozi.CNA_IdDispeceraNarudzbeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdDispeceraNarudzbe\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_IdDispeceraNarudzbeColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdKuriraPrikupa {
                get { try { return ((int)(this[this.tableGM_Nalozi.CNA_IdKuriraPrikupaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdKuriraPrikupa\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_IdKuriraPrikupaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdKuriraIsporuke {
                get { try { return ((int)(this[this.tableGM_Nalozi.CNA_IdKuriraIsporukeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdKuriraIsporuke\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_IdKuriraIsporukeColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CNA_VrijemeNarudzbe {
                get { try { return ((System.DateTime)(this[this.tableGM_Nalozi.CNA_VrijemeNarudzbeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_VrijemeNarudzbe\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_VrijemeNarudzbeColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CNA_VrijemeZakljucenja {
                get { try { return ((System.DateTime)(this[this.tableGM_Nalozi.CNA_VrijemeZakljucenjaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_VrijemeZakljucenja\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_VrijemeZakljucenjaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CNA_VrijemeStorniranja {
                get { try { return ((System.DateTime)(this[this.tableGM_Nalozi.CNA_VrijemeStorniranjaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_VrijemeStorniranja\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_VrijemeStorniranjaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CNA_VrijemeFakturiranja {
                get { try { return ((System.DateTime)(this[this.tableGM_Nalozi.CNA_VrijemeFakturiranjaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_VrijemeFakturiranja\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_VrijemeFakturiranjaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_Napomena {
                get { try { return ((string)(this[this.tableGM_Nalozi.CNA_NapomenaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_Napomena\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_NapomenaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNA_StopaPoreza {
                get { try { return ((decimal)(this[this.tableGM_Nalozi.CNA_StopaPorezaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_StopaPoreza\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_StopaPorezaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNA_Rabat {
                get { try { return ((decimal)(this[this.tableGM_Nalozi.CNA_RabatColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_Rabat\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_RabatColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNA_Otkupnina {
                get { try { return ((decimal)(this[this.tableGM_Nalozi.CNA_OtkupninaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_Otkupnina\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_OtkupninaColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNA_Vrijednost {
                get { try { return ((decimal)(this[this.tableGM_Nalozi.CNA_VrijednostColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_Vrijednost\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_VrijednostColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdNacinaPlacanja {
                get { try { return ((int)(this[this.tableGM_Nalozi.CNA_IdNacinaPlacanjaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdNacinaPlacanja\' in table \'GM_Nalozi\' is DBNull.", e); } }
                set { this[this.tableGM_Nalozi.CNA_IdNacinaPlacanjaColumn] = value; }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GM_Struktura_CijeneDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCSN_Id;
            private global::System.Data.DataColumn columnCSN_IdNaloga;
            private global::System.Data.DataColumn columnCSN_IdGrupaUsluga;
            private global::System.Data.DataColumn columnCSN_NazivSpecijalneUsluge;
            private global::System.Data.DataColumn columnCSN_Kolicina;
            private global::System.Data.DataColumn columnCSN_Cijena;
            private global::System.Data.DataColumn columnCSN_Rabat;
            private global::System.Data.DataColumn columnCSN_Iznos;
            private global::System.Data.DataColumn columnStatus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_Struktura_CijeneDataTable() {
                this.TableName = "GM_Struktura_Cijene";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn CSN_IdNalogaColumn { get { return this.columnCSN_IdNaloga; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCSN_Id = base.Columns["CSN_Id"];
                this.columnCSN_IdNaloga = base.Columns["CSN_IdNaloga"];
                this.columnCSN_IdGrupaUsluga = base.Columns["CSN_IdGrupaUsluga"];
                this.columnCSN_NazivSpecijalneUsluge = base.Columns["CSN_NazivSpecijalneUsluge"];
                this.columnCSN_Kolicina = base.Columns["CSN_Kolicina"];
                this.columnCSN_Cijena = base.Columns["CSN_Cijena"];
                this.columnCSN_Rabat = base.Columns["CSN_Rabat"];
                this.columnCSN_Iznos = base.Columns["CSN_Iznos"];
                this.columnStatus = base.Columns["Status"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCSN_Id = new global::System.Data.DataColumn("CSN_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSN_Id);
                this.columnCSN_IdNaloga = new global::System.Data.DataColumn("CSN_IdNaloga", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSN_IdNaloga);
                this.columnCSN_IdGrupaUsluga = new global::System.Data.DataColumn("CSN_IdGrupaUsluga", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSN_IdGrupaUsluga);
                this.columnCSN_NazivSpecijalneUsluge = new global::System.Data.DataColumn("CSN_NazivSpecijalneUsluge", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSN_NazivSpecijalneUsluge);
                this.columnCSN_Kolicina = new global::System.Data.DataColumn("CSN_Kolicina", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSN_Kolicina);
                this.columnCSN_Cijena = new global::System.Data.DataColumn("CSN_Cijena", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSN_Cijena);
                this.columnCSN_Rabat = new global::System.Data.DataColumn("CSN_Rabat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSN_Rabat);
                this.columnCSN_Iznos = new global::System.Data.DataColumn("CSN_Iznos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSN_Iznos);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GM_Struktura_CijeneRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GM_Struktura_CijeneRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GM_Struktura_CijeneRow : global::System.Data.DataRow {
            
            private GM_Struktura_CijeneDataTable tableGM_Struktura_Cijene;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GM_Struktura_CijeneRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGM_Struktura_Cijene = ((GM_Struktura_CijeneDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSN_IdNaloga {
                get { try { return ((int)(this[this.tableGM_Struktura_Cijene.CSN_IdNalogaColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CSN_IdNaloga\' in table \'GM_Struktura_Cijene\' is DBNull.", e); } }
                set { this[this.tableGM_Struktura_Cijene.CSN_IdNalogaColumn] = value; }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class GM_NaloziRowChangeEvent : global::System.EventArgs {
            
            private GM_NaloziRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_NaloziRowChangeEvent(GM_NaloziRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_NaloziRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
