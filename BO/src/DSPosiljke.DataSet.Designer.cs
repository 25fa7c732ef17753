#pragma warning disable 1591

namespace BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSPosiljke : global::System.Data.DataSet {
        
        private GM_PosiljkeDataTable tableGM_Posiljke;
        
        private GM_Paketi_PosiljkeDataTable tableGM_Paketi_Posiljke;
        
        private GM_Struktura_CijeneDataTable tableGM_Struktura_Cijene;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DSPosiljke() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GM_PosiljkeDataTable GM_Posiljke {
            get {
                return this.tableGM_Posiljke;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GM_Paketi_PosiljkeDataTable GM_Paketi_Posiljke {
            get {
                return this.tableGM_Paketi_Posiljke;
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
            DSPosiljke cln = ((DSPosiljke)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableGM_Posiljke = ((GM_PosiljkeDataTable)(base.Tables["GM_Posiljke"]));
            if ((this.tableGM_Posiljke != null)) {
                this.tableGM_Posiljke.InitVars();
            }
            this.tableGM_Paketi_Posiljke = ((GM_Paketi_PosiljkeDataTable)(base.Tables["GM_Paketi_Posiljke"]));
            if ((this.tableGM_Paketi_Posiljke != null)) {
                this.tableGM_Paketi_Posiljke.InitVars();
            }
            this.tableGM_Struktura_Cijene = ((GM_Struktura_CijeneDataTable)(base.Tables["GM_Struktura_Cijene"]));
            if ((this.tableGM_Struktura_Cijene != null)) {
                this.tableGM_Struktura_Cijene.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DSPosiljke";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSPosiljke.xsd";
            this.EnforceConstraints = true;
            this.tableGM_Posiljke = new GM_PosiljkeDataTable();
            base.Tables.Add(this.tableGM_Posiljke);
            this.tableGM_Paketi_Posiljke = new GM_Paketi_PosiljkeDataTable();
            base.Tables.Add(this.tableGM_Paketi_Posiljke);
            this.tableGM_Struktura_Cijene = new GM_Struktura_CijeneDataTable();
            base.Tables.Add(this.tableGM_Struktura_Cijene);
        }
        
        public partial class GM_PosiljkeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCPO_Id;
            private global::System.Data.DataColumn columnCPO_BrojPosiljke;
            private global::System.Data.DataColumn columnCPO_IdPoslovnicaNarucitelja;
            private global::System.Data.DataColumn columnCPO_IdPoslovnicaPrikupa;
            private global::System.Data.DataColumn columnCPO_IdPoslovnicaPrimatelja;
            private global::System.Data.DataColumn columnCPO_IdPoslovnicaPlatitelja;
            private global::System.Data.DataColumn columnCPO_IdDispeceraNarudzbe;
            private global::System.Data.DataColumn columnCPO_IdKuriraPrikupa;
            private global::System.Data.DataColumn columnCPO_IdKuriraIsporuke;
            private global::System.Data.DataColumn columnCPO_VrijemeNarudzbe;
            private global::System.Data.DataColumn columnCPO_VrijemeZakljucenja;
            private global::System.Data.DataColumn columnCPO_VrijemeStorniranja;
            private global::System.Data.DataColumn columnCPO_VrijemeFakturiranja;
            private global::System.Data.DataColumn columnCPO_Napomena;
            private global::System.Data.DataColumn columnCPO_StopaPoreza;
            private global::System.Data.DataColumn columnCPO_Rabat;
            private global::System.Data.DataColumn columnCPO_Otkupnina;
            private global::System.Data.DataColumn columnCPO_Vrijednost;
            private global::System.Data.DataColumn columnCPO_IdNacinaPlacanja;
            private global::System.Data.DataColumn columnCPO_ProcijenjenaVrijednostBezPDV;
            private global::System.Data.DataColumn columnCPO_ProcijenjenaVrijednost;
            private global::System.Data.DataColumn columnCPO_UkupnaCijena;
            private global::System.Data.DataColumn columnCPO_UkupnaTezina;
            private global::System.Data.DataColumn columnCPO_BrojPaketa;
            private global::System.Data.DataColumn columnCPO_IzraditiFakturu;
            private global::System.Data.DataColumn columnCPO_Predracun;
            private global::System.Data.DataColumn columnCPO_VracenaPosiljka;
            private global::System.Data.DataColumn columnCPO_Povrat;
            private global::System.Data.DataColumn columnCPO_PovratIz;
            private global::System.Data.DataColumn columnCPO_UslugaDDD;
            private global::System.Data.DataColumn columnCPO_UslugaVDD;
            private global::System.Data.DataColumn columnCPO_UslugaFC;
            private global::System.Data.DataColumn columnCPO_UslugaSubota;
            private global::System.Data.DataColumn columnCPO_UslugaPovratnica;
            private global::System.Data.DataColumn columnCPO_UslugaOtkupnina;
            private global::System.Data.DataColumn columnCPO_UslugaCargo;
            private global::System.Data.DataColumn columnCPO_UslugaCarina;
            private global::System.Data.DataColumn columnCPO_KupcevBrojRacuna;
            private global::System.Data.DataColumn columnCPO_IznosKupcevogRacuna;
            private global::System.Data.DataColumn columnCPO_IdStatusa;
            private global::System.Data.DataColumn columnDispecerNarudzbe;
            private global::System.Data.DataColumn columnDispecerPrikupa;
            private global::System.Data.DataColumn columnDispecerIsporuke;
            private global::System.Data.DataColumn columnKurirPrikupa;
            private global::System.Data.DataColumn columnKurirIsporuke;
            private global::System.Data.DataColumn columnStatus;
            private global::System.Data.DataColumn columnBrojPosiljkeOriginala;
            private global::System.Data.DataColumn columnIdLogiraniDjelatnik;
            private global::System.Data.DataColumn columnCPO_CECODENarucitelja;
            private global::System.Data.DataColumn columnCPO_CECODEPrikupa;
            private global::System.Data.DataColumn columnCPO_CECODEPrimatelja;
            private global::System.Data.DataColumn columnCPO_CECODEPlatitelja;
            private global::System.Data.DataColumn columnCPO_KontaktOsobaNarucitelja;
            private global::System.Data.DataColumn columnCPO_KontaktOsobaPrikupa;
            private global::System.Data.DataColumn columnCPO_KontaktOsobaPrimatelja;
            private global::System.Data.DataColumn columnCPO_TelefonNarucitelja;
            private global::System.Data.DataColumn columnCPO_TelefonPrikupa;
            private global::System.Data.DataColumn columnCPO_FirmaPrimatelja;
            private global::System.Data.DataColumn columnCPO_TelefonPrimatelja;
            private global::System.Data.DataColumn columnCPO_IdUlBrNarucitelja;
            private global::System.Data.DataColumn columnCPO_IdUlBrPrikupa;
            private global::System.Data.DataColumn columnCPO_IdUlBrPrimatelja;
            private global::System.Data.DataColumn columnCPO_IdUlBrPlatitelja;
            private global::System.Data.DataColumn columnCPO_NaruciteljAdresa;
            private global::System.Data.DataColumn columnCPO_PrikupAdresa;
            private global::System.Data.DataColumn columnCPO_PrimateljAdresa;
            private global::System.Data.DataColumn columnCPO_PlatiteljAdresa;
            private global::System.Data.DataColumn columnCPO_NaruciteljGradId;
            private global::System.Data.DataColumn columnCPO_PrikupGradId;
            private global::System.Data.DataColumn columnCPO_PrimateljGradId;
            private global::System.Data.DataColumn columnCPO_PlatiteljGradId;
            private global::System.Data.DataColumn columnCPO_PoljeKupcaA;
            private global::System.Data.DataColumn columnCPO_PoljeKupcaB;
            private global::System.Data.DataColumn columnCPO_PoljeKupcaC;
            private global::System.Data.DataColumn columnCPO_TipPosiljke;
            private global::System.Data.DataColumn columnCPO_KoristiNaruciteljevCjenik;
            private global::System.Data.DataColumn columnCPO_BrojParagonBloka;
            private global::System.Data.DataColumn columnCPO_VrijemeObradeUplate;
            private global::System.Data.DataColumn columnCPO_IdPoslovnicaUnosa;
            private global::System.Data.DataColumn columnCPO_IdPoslovnicaPrikupaStvarna;
            private global::System.Data.DataColumn columnCPO_IdPoslovnicaIsporukeStvarna;
            private global::System.Data.DataColumn columnCPO_IdZona;
            private global::System.Data.DataColumn columnCPO_IdCjenikZaglavlje;
            private global::System.Data.DataColumn columnCPO_CjenikAzuriran;
            private global::System.Data.DataColumn columnCPO_CarinskaIspostava;
            private global::System.Data.DataColumn columnCPO_Spediter;
            private global::System.Data.DataColumn columnCPO_BrojPaketaNajavljeni;
            private global::System.Data.DataColumn columnCPO_VrijemeVaganja;
            
            private GM_PosiljkeRowChangeEventHandler rowChangingHandler;
            
            private GM_PosiljkeRowChangeEventHandler rowChangedHandler;
            
            private GM_PosiljkeRowChangeEventHandler rowDeletingHandler;
            
            private GM_PosiljkeRowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_PosiljkeDataTable() {
                this.TableName = "GM_Posiljke";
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
            public GM_PosiljkeRow this[int index] {
                get {
                    return ((GM_PosiljkeRow)(this.Rows[index]));
                }
            }
            
            public event GM_PosiljkeRowChangeEventHandler GM_PosiljkeRowChanging {
                add {
                    this.rowChangingHandler += value;
                }
                remove {
                    this.rowChangingHandler -= value;
                }
            }
            
            public event GM_PosiljkeRowChangeEventHandler GM_PosiljkeRowChanged {
                add {
                    this.rowChangedHandler += value;
                }
                remove {
                    this.rowChangedHandler -= value;
                }
            }
            
            public event GM_PosiljkeRowChangeEventHandler GM_PosiljkeRowDeleting {
                add {
                    this.rowDeletingHandler += value;
                }
                remove {
                    this.rowDeletingHandler -= value;
                }
            }
            
            public global::System.Data.DataColumn CPO_IdColumn { get { return this.columnCPO_Id; } }
            public global::System.Data.DataColumn CPO_BrojPosiljkeColumn { get { return this.columnCPO_BrojPosiljke; } }
            public global::System.Data.DataColumn CPO_IdPoslovnicaNaruciteljaColumn { get { return this.columnCPO_IdPoslovnicaNarucitelja; } }
            public global::System.Data.DataColumn CPO_IdPoslovnicaPrikupaColumn { get { return this.columnCPO_IdPoslovnicaPrikupa; } }
            public global::System.Data.DataColumn CPO_IdPoslovnicaPrimateljaColumn { get { return this.columnCPO_IdPoslovnicaPrimatelja; } }
            public global::System.Data.DataColumn CPO_IdPoslovnicaPlatiteljaColumn { get { return this.columnCPO_IdPoslovnicaPlatitelja; } }
            public global::System.Data.DataColumn CPO_IdDispeceraNarudzbeColumn { get { return this.columnCPO_IdDispeceraNarudzbe; } }
            public global::System.Data.DataColumn CPO_IdKuriraPrikupaColumn { get { return this.columnCPO_IdKuriraPrikupa; } }
            public global::System.Data.DataColumn CPO_IdKuriraIsporukeColumn { get { return this.columnCPO_IdKuriraIsporuke; } }
            public global::System.Data.DataColumn CPO_VrijemeNarudzbeColumn { get { return this.columnCPO_VrijemeNarudzbe; } }
            public global::System.Data.DataColumn CPO_VrijemeZakljucenjaColumn { get { return this.columnCPO_VrijemeZakljucenja; } }
            public global::System.Data.DataColumn CPO_VrijemeStorniranjaColumn { get { return this.columnCPO_VrijemeStorniranja; } }
            public global::System.Data.DataColumn CPO_VrijemeFakturiranjaColumn { get { return this.columnCPO_VrijemeFakturiranja; } }
            public global::System.Data.DataColumn CPO_NapomenaColumn { get { return this.columnCPO_Napomena; } }
            public global::System.Data.DataColumn CPO_StopaPorezaColumn { get { return this.columnCPO_StopaPoreza; } }
            public global::System.Data.DataColumn CPO_RabatColumn { get { return this.columnCPO_Rabat; } }
            public global::System.Data.DataColumn CPO_OtkupninaColumn { get { return this.columnCPO_Otkupnina; } }
            public global::System.Data.DataColumn CPO_VrijednostColumn { get { return this.columnCPO_Vrijednost; } }
            public global::System.Data.DataColumn CPO_IdNacinaPlacanjaColumn { get { return this.columnCPO_IdNacinaPlacanja; } }
            public global::System.Data.DataColumn CPO_ProcijenjenaVrijednostBezPDVColumn { get { return this.columnCPO_ProcijenjenaVrijednostBezPDV; } }
            public global::System.Data.DataColumn CPO_ProcijenjenaVrijednostColumn { get { return this.columnCPO_ProcijenjenaVrijednost; } }
            public global::System.Data.DataColumn CPO_UkupnaCijenaColumn { get { return this.columnCPO_UkupnaCijena; } }
            public global::System.Data.DataColumn CPO_UkupnaTezinaColumn { get { return this.columnCPO_UkupnaTezina; } }
            public global::System.Data.DataColumn CPO_BrojPaketaColumn { get { return this.columnCPO_BrojPaketa; } }
            public global::System.Data.DataColumn CPO_IzraditiFakturuColumn { get { return this.columnCPO_IzraditiFakturu; } }
            public global::System.Data.DataColumn CPO_PredracunColumn { get { return this.columnCPO_Predracun; } }
            public global::System.Data.DataColumn CPO_VracenaPosiljkaColumn { get { return this.columnCPO_VracenaPosiljka; } }
            public global::System.Data.DataColumn CPO_PovratColumn { get { return this.columnCPO_Povrat; } }
            public global::System.Data.DataColumn CPO_PovratIzColumn { get { return this.columnCPO_PovratIz; } }
            public global::System.Data.DataColumn CPO_UslugaDDDColumn { get { return this.columnCPO_UslugaDDD; } }
            public global::System.Data.DataColumn CPO_UslugaVDDColumn { get { return this.columnCPO_UslugaVDD; } }
            public global::System.Data.DataColumn CPO_UslugaFCColumn { get { return this.columnCPO_UslugaFC; } }
            public global::System.Data.DataColumn CPO_UslugaSubotaColumn { get { return this.columnCPO_UslugaSubota; } }
            public global::System.Data.DataColumn CPO_UslugaPovratnicaColumn { get { return this.columnCPO_UslugaPovratnica; } }
            public global::System.Data.DataColumn CPO_UslugaOtkupninaColumn { get { return this.columnCPO_UslugaOtkupnina; } }
            public global::System.Data.DataColumn CPO_UslugaCargoColumn { get { return this.columnCPO_UslugaCargo; } }
            public global::System.Data.DataColumn CPO_UslugaCarinaColumn { get { return this.columnCPO_UslugaCarina; } }
            public global::System.Data.DataColumn CPO_KupcevBrojRacunaColumn { get { return this.columnCPO_KupcevBrojRacuna; } }
            public global::System.Data.DataColumn CPO_IznosKupcevogRacunaColumn { get { return this.columnCPO_IznosKupcevogRacuna; } }
            public global::System.Data.DataColumn CPO_IdStatusaColumn { get { return this.columnCPO_IdStatusa; } }
            public global::System.Data.DataColumn DispecerNarudzbeColumn { get { return this.columnDispecerNarudzbe; } }
            public global::System.Data.DataColumn DispecerPrikupaColumn { get { return this.columnDispecerPrikupa; } }
            public global::System.Data.DataColumn DispecerIsporukeColumn { get { return this.columnDispecerIsporuke; } }
            public global::System.Data.DataColumn KurirPrikupaColumn { get { return this.columnKurirPrikupa; } }
            public global::System.Data.DataColumn KurirIsporukeColumn { get { return this.columnKurirIsporuke; } }
            public global::System.Data.DataColumn StatusColumn { get { return this.columnStatus; } }
            public global::System.Data.DataColumn BrojPosiljkeOriginalaColumn { get { return this.columnBrojPosiljkeOriginala; } }
            public global::System.Data.DataColumn IdLogiraniDjelatnikColumn { get { return this.columnIdLogiraniDjelatnik; } }
            public global::System.Data.DataColumn CPO_CECODENaruciteljaColumn { get { return this.columnCPO_CECODENarucitelja; } }
            public global::System.Data.DataColumn CPO_CECODEPrikupaColumn { get { return this.columnCPO_CECODEPrikupa; } }
            public global::System.Data.DataColumn CPO_CECODEPrimateljaColumn { get { return this.columnCPO_CECODEPrimatelja; } }
            public global::System.Data.DataColumn CPO_CECODEPlatiteljaColumn { get { return this.columnCPO_CECODEPlatitelja; } }
            public global::System.Data.DataColumn CPO_KontaktOsobaNaruciteljaColumn { get { return this.columnCPO_KontaktOsobaNarucitelja; } }
            public global::System.Data.DataColumn CPO_KontaktOsobaPrikupaColumn { get { return this.columnCPO_KontaktOsobaPrikupa; } }
            public global::System.Data.DataColumn CPO_KontaktOsobaPrimateljaColumn { get { return this.columnCPO_KontaktOsobaPrimatelja; } }
            public global::System.Data.DataColumn CPO_TelefonNaruciteljaColumn { get { return this.columnCPO_TelefonNarucitelja; } }
            public global::System.Data.DataColumn CPO_TelefonPrikupaColumn { get { return this.columnCPO_TelefonPrikupa; } }
            public global::System.Data.DataColumn CPO_FirmaPrimateljaColumn { get { return this.columnCPO_FirmaPrimatelja; } }
            public global::System.Data.DataColumn CPO_TelefonPrimateljaColumn { get { return this.columnCPO_TelefonPrimatelja; } }
            public global::System.Data.DataColumn CPO_IdUlBrNaruciteljaColumn { get { return this.columnCPO_IdUlBrNarucitelja; } }
            public global::System.Data.DataColumn CPO_IdUlBrPrikupaColumn { get { return this.columnCPO_IdUlBrPrikupa; } }
            public global::System.Data.DataColumn CPO_IdUlBrPrimateljaColumn { get { return this.columnCPO_IdUlBrPrimatelja; } }
            public global::System.Data.DataColumn CPO_IdUlBrPlatiteljaColumn { get { return this.columnCPO_IdUlBrPlatitelja; } }
            public global::System.Data.DataColumn CPO_NaruciteljAdresaColumn { get { return this.columnCPO_NaruciteljAdresa; } }
            public global::System.Data.DataColumn CPO_PrikupAdresaColumn { get { return this.columnCPO_PrikupAdresa; } }
            public global::System.Data.DataColumn CPO_PrimateljAdresaColumn { get { return this.columnCPO_PrimateljAdresa; } }
            public global::System.Data.DataColumn CPO_PlatiteljAdresaColumn { get { return this.columnCPO_PlatiteljAdresa; } }
            public global::System.Data.DataColumn CPO_NaruciteljGradIdColumn { get { return this.columnCPO_NaruciteljGradId; } }
            public global::System.Data.DataColumn CPO_PrikupGradIdColumn { get { return this.columnCPO_PrikupGradId; } }
            public global::System.Data.DataColumn CPO_PrimateljGradIdColumn { get { return this.columnCPO_PrimateljGradId; } }
            public global::System.Data.DataColumn CPO_PlatiteljGradIdColumn { get { return this.columnCPO_PlatiteljGradId; } }
            public global::System.Data.DataColumn CPO_PoljeKupcaAColumn { get { return this.columnCPO_PoljeKupcaA; } }
            public global::System.Data.DataColumn CPO_PoljeKupcaBColumn { get { return this.columnCPO_PoljeKupcaB; } }
            public global::System.Data.DataColumn CPO_PoljeKupcaCColumn { get { return this.columnCPO_PoljeKupcaC; } }
            public global::System.Data.DataColumn CPO_TipPosiljkeColumn { get { return this.columnCPO_TipPosiljke; } }
            public global::System.Data.DataColumn CPO_KoristiNaruciteljevCjenikColumn { get { return this.columnCPO_KoristiNaruciteljevCjenik; } }
            public global::System.Data.DataColumn CPO_BrojParagonBlokaColumn { get { return this.columnCPO_BrojParagonBloka; } }
            public global::System.Data.DataColumn CPO_VrijemeObradeUplateColumn { get { return this.columnCPO_VrijemeObradeUplate; } }
            public global::System.Data.DataColumn CPO_IdPoslovnicaUnosaColumn { get { return this.columnCPO_IdPoslovnicaUnosa; } }
            public global::System.Data.DataColumn CPO_IdPoslovnicaPrikupaStvarnaColumn { get { return this.columnCPO_IdPoslovnicaPrikupaStvarna; } }
            public global::System.Data.DataColumn CPO_IdPoslovnicaIsporukeStvarnaColumn { get { return this.columnCPO_IdPoslovnicaIsporukeStvarna; } }
            public global::System.Data.DataColumn CPO_IdZonaColumn { get { return this.columnCPO_IdZona; } }
            public global::System.Data.DataColumn CPO_IdCjenikZaglavljeColumn { get { return this.columnCPO_IdCjenikZaglavlje; } }
            public global::System.Data.DataColumn CPO_CjenikAzuriranColumn { get { return this.columnCPO_CjenikAzuriran; } }
            public global::System.Data.DataColumn CPO_CarinskaIspostavaColumn { get { return this.columnCPO_CarinskaIspostava; } }
            public global::System.Data.DataColumn CPO_SpediterColumn { get { return this.columnCPO_Spediter; } }
            public global::System.Data.DataColumn CPO_BrojPaketaNajavljeniColumn { get { return this.columnCPO_BrojPaketaNajavljeni; } }
            public global::System.Data.DataColumn CPO_VrijemeVaganjaColumn { get { return this.columnCPO_VrijemeVaganja; } }
        }
        
        public partial class GM_Paketi_PosiljkeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public global::System.Data.DataColumn CPA_VrijemeSkeniranjaColumn { get { return this.columnCPA_VrijemeSkeniranja; } }
            public global::System.Data.DataColumn CPA_IdDjelatnikColumn { get { return this.columnCPA_IdDjelatnik; } }
            public global::System.Data.DataColumn CPA_IdPoslovnicaSkeniranjaColumn { get { return this.columnCPA_IdPoslovnicaSkeniranja; } }
            public global::System.Data.DataColumn CPA_IdVoziloKurirColumn { get { return this.columnCPA_IdVoziloKurir; } }
            public global::System.Data.DataColumn CPA_IdPoslovnicaDrugaColumn { get { return this.columnCPA_IdPoslovnicaDruga; } }
            public global::System.Data.DataColumn CPA_FlatColumn { get { return this.columnCPA_Flat; } }
            public global::System.Data.DataColumn CPA_IdStatusColumn { get { return this.columnCPA_IdStatus; } }
            public global::System.Data.DataColumn CPA_VrijemeVaganjaColumn { get { return this.columnCPA_VrijemeVaganja; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCPA_Id = base.Columns["CPA_Id"];
                this.columnCPA_IdPosiljke = base.Columns["CPA_IdPosiljke"];
                this.columnCPA_IdGradRute = base.Columns["CPA_IdGradRute"];
                this.columnCPA_BarcodePaketa = base.Columns["CPA_BarcodePaketa"];
                this.columnCPA_IzmjerenaTezina = base.Columns["CPA_IzmjerenaTezina"];
                this.columnCPA_ProcjenjenaTezina = base.Columns["CPA_ProcjenjenaTezina"];
                this.columnCPA_Tezina = base.Columns["CPA_Tezina"];
                this.columnCPA_Volumen = base.Columns["CPA_Volumen"];
                this.columnCPA_VolumenX = base.Columns["CPA_VolumenX"];
                this.columnCPA_VolumenY = base.Columns["CPA_VolumenY"];
                this.columnCPA_VolumenZ = base.Columns["CPA_VolumenZ"];
                this.columnCPA_VrijemeSkeniranja = base.Columns["CPA_VrijemeSkeniranja"];
                this.columnCPA_IdDjelatnik = base.Columns["CPA_IdDjelatnik"];
                this.columnCPA_IdPoslovnicaSkeniranja = base.Columns["CPA_IdPoslovnicaSkeniranja"];
                this.columnCPA_IdVoziloKurir = base.Columns["CPA_IdVoziloKurir"];
                this.columnCPA_IdPoslovnicaDruga = base.Columns["CPA_IdPoslovnicaDruga"];
                this.columnCPA_Flat = base.Columns["CPA_Flat"];
                this.columnCPA_IdStatus = base.Columns["CPA_IdStatus"];
                this.columnCPA_VrijemeVaganja = base.Columns["CPA_VrijemeVaganja"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCPA_Id = new global::System.Data.DataColumn("CPA_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_Id);
                this.columnCPA_IdPosiljke = new global::System.Data.DataColumn("CPA_IdPosiljke", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_IdPosiljke);
                this.columnCPA_IdGradRute = new global::System.Data.DataColumn("CPA_IdGradRute", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_IdGradRute);
                this.columnCPA_BarcodePaketa = new global::System.Data.DataColumn("CPA_BarcodePaketa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_BarcodePaketa);
                this.columnCPA_IzmjerenaTezina = new global::System.Data.DataColumn("CPA_IzmjerenaTezina", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_IzmjerenaTezina);
                this.columnCPA_ProcjenjenaTezina = new global::System.Data.DataColumn("CPA_ProcjenjenaTezina", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_ProcjenjenaTezina);
                this.columnCPA_Tezina = new global::System.Data.DataColumn("CPA_Tezina", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_Tezina);
                this.columnCPA_Volumen = new global::System.Data.DataColumn("CPA_Volumen", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_Volumen);
                this.columnCPA_VolumenX = new global::System.Data.DataColumn("CPA_VolumenX", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_VolumenX);
                this.columnCPA_VolumenY = new global::System.Data.DataColumn("CPA_VolumenY", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_VolumenY);
                this.columnCPA_VolumenZ = new global::System.Data.DataColumn("CPA_VolumenZ", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_VolumenZ);
                this.columnCPA_VrijemeSkeniranja = new global::System.Data.DataColumn("CPA_VrijemeSkeniranja", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_VrijemeSkeniranja);
                this.columnCPA_IdDjelatnik = new global::System.Data.DataColumn("CPA_IdDjelatnik", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_IdDjelatnik);
                this.columnCPA_IdPoslovnicaSkeniranja = new global::System.Data.DataColumn("CPA_IdPoslovnicaSkeniranja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_IdPoslovnicaSkeniranja);
                this.columnCPA_IdVoziloKurir = new global::System.Data.DataColumn("CPA_IdVoziloKurir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_IdVoziloKurir);
                this.columnCPA_IdPoslovnicaDruga = new global::System.Data.DataColumn("CPA_IdPoslovnicaDruga", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_IdPoslovnicaDruga);
                this.columnCPA_Flat = new global::System.Data.DataColumn("CPA_Flat", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_Flat);
                this.columnCPA_IdStatus = new global::System.Data.DataColumn("CPA_IdStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_IdStatus);
                this.columnCPA_VrijemeVaganja = new global::System.Data.DataColumn("CPA_VrijemeVaganja", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPA_VrijemeVaganja);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GM_Paketi_PosiljkeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GM_Paketi_PosiljkeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GM_Struktura_CijeneDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCSC_Id;
            private global::System.Data.DataColumn columnCSC_IdPosiljke;
            private global::System.Data.DataColumn columnCSC_IdGrupaUsluga;
            private global::System.Data.DataColumn columnCSC_NazivSpecijalneUsluge;
            private global::System.Data.DataColumn columnCSC_Kolicina;
            private global::System.Data.DataColumn columnCSC_Cijena;
            private global::System.Data.DataColumn columnCSC_Rabat;
            private global::System.Data.DataColumn columnCSC_Iznos;
            private global::System.Data.DataColumn columnStatus;
            private global::System.Data.DataColumn columnCGU_RacunanjeCijene;
            private global::System.Data.DataColumn columnCGU_KolicinaFiksna;
            private global::System.Data.DataColumn columnCGU_KolicinaPretpostavljena;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_Struktura_CijeneDataTable() {
                this.TableName = "GM_Struktura_Cijene";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn CSC_IdPosiljkeColumn { get { return this.columnCSC_IdPosiljke; } }
            public global::System.Data.DataColumn CGU_RacunanjeCijeneColumn { get { return this.columnCGU_RacunanjeCijene; } }
            public global::System.Data.DataColumn CGU_KolicinaFiksnaColumn { get { return this.columnCGU_KolicinaFiksna; } }
            public global::System.Data.DataColumn CGU_KolicinaPretpostavljenaColumn { get { return this.columnCGU_KolicinaPretpostavljena; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCSC_Id = base.Columns["CSC_Id"];
                this.columnCSC_IdPosiljke = base.Columns["CSC_IdPosiljke"];
                this.columnCSC_IdGrupaUsluga = base.Columns["CSC_IdGrupaUsluga"];
                this.columnCSC_NazivSpecijalneUsluge = base.Columns["CSC_NazivSpecijalneUsluge"];
                this.columnCSC_Kolicina = base.Columns["CSC_Kolicina"];
                this.columnCSC_Cijena = base.Columns["CSC_Cijena"];
                this.columnCSC_Rabat = base.Columns["CSC_Rabat"];
                this.columnCSC_Iznos = base.Columns["CSC_Iznos"];
                this.columnStatus = base.Columns["Status"];
                this.columnCGU_RacunanjeCijene = base.Columns["CGU_RacunanjeCijene"];
                this.columnCGU_KolicinaFiksna = base.Columns["CGU_KolicinaFiksna"];
                this.columnCGU_KolicinaPretpostavljena = base.Columns["CGU_KolicinaPretpostavljena"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCSC_Id = new global::System.Data.DataColumn("CSC_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSC_Id);
                this.columnCSC_IdPosiljke = new global::System.Data.DataColumn("CSC_IdPosiljke", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSC_IdPosiljke);
                this.columnCSC_IdGrupaUsluga = new global::System.Data.DataColumn("CSC_IdGrupaUsluga", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSC_IdGrupaUsluga);
                this.columnCSC_NazivSpecijalneUsluge = new global::System.Data.DataColumn("CSC_NazivSpecijalneUsluge", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSC_NazivSpecijalneUsluge);
                this.columnCSC_Kolicina = new global::System.Data.DataColumn("CSC_Kolicina", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSC_Kolicina);
                this.columnCSC_Cijena = new global::System.Data.DataColumn("CSC_Cijena", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSC_Cijena);
                this.columnCSC_Rabat = new global::System.Data.DataColumn("CSC_Rabat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSC_Rabat);
                this.columnCSC_Iznos = new global::System.Data.DataColumn("CSC_Iznos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSC_Iznos);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnCGU_RacunanjeCijene = new global::System.Data.DataColumn("CGU_RacunanjeCijene", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGU_RacunanjeCijene);
                this.columnCGU_KolicinaFiksna = new global::System.Data.DataColumn("CGU_KolicinaFiksna", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGU_KolicinaFiksna);
                this.columnCGU_KolicinaPretpostavljena = new global::System.Data.DataColumn("CGU_KolicinaPretpostavljena", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGU_KolicinaPretpostavljena);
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
        
        public partial class GM_Struktura_CijeneRow : global::System.Data.DataRow {
            
            private GM_Struktura_CijeneDataTable tableGM_Struktura_Cijene;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GM_Struktura_CijeneRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGM_Struktura_Cijene = ((GM_Struktura_CijeneDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSC_IdPosiljke {
                get { try { return ((int)(this[this.tableGM_Struktura_Cijene.CSC_IdPosiljkeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CSC_IdPosiljke\' in table \'GM_Struktura_Cijene\' is DBNull.", e); } }
                set { this[this.tableGM_Struktura_Cijene.CSC_IdPosiljkeColumn] = value; }
            }
        }
    }
}

#pragma warning restore 1591
