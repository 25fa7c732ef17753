/*
 * Holds one in-memory table, OP_Gradovi, with 24 typed columns keyed by the integer CGR_Id, and
 * exposes its rows through typed properties instead of access by column name or index. DSGradovi
 * builds the table in InitClass. OP_GradoviDataTable creates the columns and caches them in
 * fields, and every OP_GradoviRow property reads and writes through those cached columns. Whenever
 * the table or its columns are recreated (cloning, binary or XML deserialization, or a table being
 * removed), InitVars has to run so the fields are looked up again by name; otherwise accessors
 * point at stale or null columns. Base row events are re-raised as typed events carrying an
 * OP_GradoviRow. Two static schema providers give XML serialization a complex type and add the
 * data set's schema to the supplied set unless a byte-identical one is already there.
 */
using System;
using System.Data;
using System.Xml;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BO {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSGradovi")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DSGradovi : DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OP_GradoviDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Column handles shared by the table's accessors and by every OP_GradoviRow property.
            /// InitClass creates them for a new table, and InitVars looks them up again by column
            /// name after cloning or deserialization, so each field refers to a column of this
            /// table instance and not of the one it was copied from.
            /// </summary>
            private DataColumn columnCGR_Id;
            
            private DataColumn columnCGR_IdMjesto;
            
            private DataColumn columnCGR_Naziv;
            
            private DataColumn columnCGR_HPBroj;
            
            private DataColumn columnCGR_IdPoslovnica;
            
            private DataColumn columnCGR_Stanje;
            
            private DataColumn columnCGR_TimeStamp;
            
            private DataColumn columnNazivIBroj;
            
            private DataColumn columnCGR_Opcina;
            
            private DataColumn columnCGR_Otok;
            
            private DataColumn columnCGR_Zona;
            
            private DataColumn columnCGR_CutoffTime;
            
            private DataColumn columnCGR_UslugaDDD;
            
            private DataColumn columnCGR_UslugaVDD;
            
            private DataColumn columnCGR_UslugaFC;
            
            private DataColumn columnCGR_UslugaSubota;
            
            private DataColumn columnCGR_UslugaPovratnica;
            
            private DataColumn columnCGR_UslugaOtkupnina;
            
            private DataColumn columnCGR_UslugaCargo;
            
            private DataColumn columnCGR_UslugaCarina;
            
            private DataColumn columnCGR_Zupanija;
            
            private DataColumn columnCGR_IsporucujeHP;
            
            private DataColumn columnCGR_HPDP;
            
            private DataColumn columnCGR_HPSortirnica;

			/// <summary>
			///Initializes a new instance of the OP_GradoviDataTable class.
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OP_GradoviDataTable() {
				// Sets the name that DSGradovi.InitVars and both deserialization paths later use
				// to find this table in Tables; BeginInit and EndInit bracket the column and
				// constraint setup.
				this.TableName = "OP_Gradovi";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
            /// <summary>
            ///Initializes a new instance of the OP_GradoviDataTable class.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OP_GradoviDataTable(DataTable table) {
                // Used when a schema was first read into a plain DataSet: only table-level
                // settings are copied here, not columns; the columns arrive later through Merge
                // and are bound by InitVars. table.DataSet must not be null, because its settings
                // are read for the comparisons.
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrode its data set's value; otherwise they are left unset, so this table
                // keeps inheriting them from whichever data set it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their ToString names rather than by reference, so
                // two equal cultures created separately count as the same and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
			
            /// <summary>
            ///Initializes a new instance of the OP_GradoviDataTable class.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected OP_GradoviDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores the table from the serialized data but not these
                // private fields, so InitVars binds them by name; without it every typed accessor
                // would work with null columns.
                this.InitVars();
            }

			/// <summary>
			/// Each ...Column property hands out the cached column for building expressions,
			/// sorting or binding without string names; the values are whatever InitClass or the
			/// last InitVars stored.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_IdColumn {
				get {
					return this.columnCGR_Id;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_IdMjestoColumn {
				get {
					return this.columnCGR_IdMjesto;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_NazivColumn {
				get {
					return this.columnCGR_Naziv;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_HPBrojColumn {
				get {
					return this.columnCGR_HPBroj;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_IdPoslovnicaColumn {
				get {
					return this.columnCGR_IdPoslovnica;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_StanjeColumn {
				get {
					return this.columnCGR_Stanje;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_TimeStampColumn {
				get {
					return this.columnCGR_TimeStamp;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn NazivIBrojColumn {
				get {
					return this.columnNazivIBroj;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_OpcinaColumn {
				get {
					return this.columnCGR_Opcina;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_OtokColumn {
				get {
					return this.columnCGR_Otok;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_ZonaColumn {
				get {
					return this.columnCGR_Zona;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_CutoffTimeColumn {
				get {
					return this.columnCGR_CutoffTime;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_UslugaDDDColumn {
				get {
					return this.columnCGR_UslugaDDD;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_UslugaVDDColumn {
				get {
					return this.columnCGR_UslugaVDD;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_UslugaFCColumn {
				get {
					return this.columnCGR_UslugaFC;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_UslugaSubotaColumn {
				get {
					return this.columnCGR_UslugaSubota;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_UslugaPovratnicaColumn {
				get {
					return this.columnCGR_UslugaPovratnica;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_UslugaOtkupninaColumn {
				get {
					return this.columnCGR_UslugaOtkupnina;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_UslugaCargoColumn {
				get {
					return this.columnCGR_UslugaCargo;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_UslugaCarinaColumn {
				get {
					return this.columnCGR_UslugaCarina;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_ZupanijaColumn {
				get {
					return this.columnCGR_Zupanija;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_IsporucujeHPColumn {
				get {
					return this.columnCGR_IsporucujeHP;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_HPDPColumn {
				get {
					return this.columnCGR_HPDP;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn CGR_HPSortirnicaColumn {
				get {
					return this.columnCGR_HPSortirnica;
				}
			}

			/// <summary>
			/// Mirrors Rows.Count, so it includes rows marked Deleted that have not yet been
			/// accepted.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}

			/// <summary>
			/// Casts the row at a zero-based position; an index outside 0..Count-1 makes Rows throw
			/// IndexOutOfRangeException. Example: with 3 rows, this[2] is the last row and this[3]
			/// throws.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OP_GradoviRow this[int index] {
				get {
					return ((OP_GradoviRow)(this.Rows[index]));
				}
			}

			/// <summary>
			/// Typed counterparts of RowChanging, RowChanged, RowDeleting and RowDeleted; the On...
			/// overrides further down raise them after the base events.
			/// </summary>
			public event OP_GradoviRowChangeEventHandler OP_GradoviRowChanging;

			public event OP_GradoviRowChangeEventHandler OP_GradoviRowChanged;

			public event OP_GradoviRowChangeEventHandler OP_GradoviRowDeleting;

			public event OP_GradoviRowChangeEventHandler OP_GradoviRowDeleted;

			/// <summary>
			/// The row must come from NewOP_GradoviRow on this table; Rows.Add rejects a row
			/// belonging to another table and checks the CGR_Id key, so a missing or duplicate id
			/// throws.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddOP_GradoviRow(OP_GradoviRow row) {
				this.Rows.Add(row);
			}

			/// <summary>
			/// Builds, fills and adds a row in one call. The value array is positional, so its
			/// order must match the order in which InitClass adds columns; reordering either side
			/// puts values into the wrong columns or fails on type conversion. Example: CGR_Zona is
			/// entry 10 (zero-based) here and column 10 there.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OP_GradoviRow AddOP_GradoviRow(int CGR_Id, string CGR_IdMjesto, string CGR_Naziv, string CGR_HPBroj, int CGR_IdPoslovnica, string CGR_Stanje, System.DateTime CGR_TimeStamp, string NazivIBroj, string CGR_Opcina, bool CGR_Otok, int CGR_Zona, System.DateTime CGR_CutoffTime, bool CGR_UslugaDDD, bool CGR_UslugaVDD, bool CGR_UslugaFC, bool CGR_UslugaSubota, bool CGR_UslugaPovratnica, bool CGR_UslugaOtkupnina, bool CGR_UslugaCargo, bool CGR_UslugaCarina, string CGR_Zupanija, bool CGR_IsporucujeHP, string CGR_HPDP, string CGR_HPSortirnica) {
				// NewRow goes through NewRowFromBuilder, so the cast holds; the row is still
				// detached at this point.
				OP_GradoviRow rowOP_GradoviRow = ((OP_GradoviRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						CGR_Id,
						CGR_IdMjesto,
						CGR_Naziv,
						CGR_HPBroj,
						CGR_IdPoslovnica,
						CGR_Stanje,
						CGR_TimeStamp,
						NazivIBroj,
						CGR_Opcina,
						CGR_Otok,
						CGR_Zona,
						CGR_CutoffTime,
						CGR_UslugaDDD,
						CGR_UslugaVDD,
						CGR_UslugaFC,
						CGR_UslugaSubota,
						CGR_UslugaPovratnica,
						CGR_UslugaOtkupnina,
						CGR_UslugaCargo,
						CGR_UslugaCarina,
						CGR_Zupanija,
						CGR_IsporucujeHP,
						CGR_HPDP,
						CGR_HPSortirnica};
				// Sets all 24 columns at once; the int, bool and DateTime parameters are
				// non-nullable value types, so this overload cannot put DBNull into those columns.
				rowOP_GradoviRow.ItemArray = columnValuesArray;
				// Adding enforces the primary key: if a row with CGR_Id 7 is already present, a
				// second call with 7 throws ConstraintException and the new row is not added.
				this.Rows.Add(rowOP_GradoviRow);
				return rowOP_GradoviRow;
			}
			
			/// <summary>
			/// Searches through the primary key declared in InitClass and returns null when no row
			/// has that id; Rows.Find depends on that key existing, and throws
			/// MissingPrimaryKeyException without it.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OP_GradoviRow FindByCGR_Id(int CGR_Id) {
				return ((OP_GradoviRow)(this.Rows.Find(new object[] {
							CGR_Id})));
			}

			/// <summary>
			/// Enumerates the underlying Rows collection, so each item is a DataRow that can be
			/// cast to OP_GradoviRow, including rows marked Deleted.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public virtual System.Collections.IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// base.Clone returns a schema-only copy built through CreateInstance; InitVars then
			/// repoints the copy's column fields at its own columns instead of leaving them at
			/// their construction state.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override DataTable Clone() {
				OP_GradoviDataTable cln = ((OP_GradoviDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// Makes the base class create copies of the typed class rather than a plain DataTable,
			/// which is what keeps the cast in Clone valid.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override DataTable CreateInstance() {
				return new OP_GradoviDataTable();
			}

			/// <summary>
			/// Rebinds each field by column name. A name missing from Columns leaves its field
			/// null, and the matching row property throws when used, so the names here must stay in
			/// step with InitClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars() {
				this.columnCGR_Id = base.Columns["CGR_Id"];
				this.columnCGR_IdMjesto = base.Columns["CGR_IdMjesto"];
				this.columnCGR_Naziv = base.Columns["CGR_Naziv"];
				this.columnCGR_HPBroj = base.Columns["CGR_HPBroj"];
				this.columnCGR_IdPoslovnica = base.Columns["CGR_IdPoslovnica"];
				this.columnCGR_Stanje = base.Columns["CGR_Stanje"];
				this.columnCGR_TimeStamp = base.Columns["CGR_TimeStamp"];
				this.columnNazivIBroj = base.Columns["NazivIBroj"];
				this.columnCGR_Opcina = base.Columns["CGR_Opcina"];
				this.columnCGR_Otok = base.Columns["CGR_Otok"];
				this.columnCGR_Zona = base.Columns["CGR_Zona"];
				this.columnCGR_CutoffTime = base.Columns["CGR_CutoffTime"];
				this.columnCGR_UslugaDDD = base.Columns["CGR_UslugaDDD"];
				this.columnCGR_UslugaVDD = base.Columns["CGR_UslugaVDD"];
				this.columnCGR_UslugaFC = base.Columns["CGR_UslugaFC"];
				this.columnCGR_UslugaSubota = base.Columns["CGR_UslugaSubota"];
				this.columnCGR_UslugaPovratnica = base.Columns["CGR_UslugaPovratnica"];
				this.columnCGR_UslugaOtkupnina = base.Columns["CGR_UslugaOtkupnina"];
				this.columnCGR_UslugaCargo = base.Columns["CGR_UslugaCargo"];
				this.columnCGR_UslugaCarina = base.Columns["CGR_UslugaCarina"];
				this.columnCGR_Zupanija = base.Columns["CGR_Zupanija"];
				this.columnCGR_IsporucujeHP = base.Columns["CGR_IsporucujeHP"];
				this.columnCGR_HPDP = base.Columns["CGR_HPDP"];
				this.columnCGR_HPSortirnica = base.Columns["CGR_HPSortirnica"];
			}

			/// <summary>
			/// Defines the schema of a new table: 24 columns in a fixed order, each mapped to an
			/// XML element. That order is the one AddOP_GradoviRow's positional array relies on.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass() {
				this.columnCGR_Id = new DataColumn("CGR_Id", typeof(int), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_Id);
				this.columnCGR_IdMjesto = new DataColumn("CGR_IdMjesto", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_IdMjesto);
				this.columnCGR_Naziv = new DataColumn("CGR_Naziv", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_Naziv);
				this.columnCGR_HPBroj = new DataColumn("CGR_HPBroj", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_HPBroj);
				this.columnCGR_IdPoslovnica = new DataColumn("CGR_IdPoslovnica", typeof(int), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_IdPoslovnica);
				this.columnCGR_Stanje = new DataColumn("CGR_Stanje", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_Stanje);
				this.columnCGR_TimeStamp = new DataColumn("CGR_TimeStamp", typeof(System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_TimeStamp);
				this.columnNazivIBroj = new DataColumn("NazivIBroj", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnNazivIBroj);
				this.columnCGR_Opcina = new DataColumn("CGR_Opcina", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_Opcina);
				this.columnCGR_Otok = new DataColumn("CGR_Otok", typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_Otok);
				this.columnCGR_Zona = new DataColumn("CGR_Zona", typeof(int), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_Zona);
				this.columnCGR_CutoffTime = new DataColumn("CGR_CutoffTime", typeof(System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_CutoffTime);
				this.columnCGR_UslugaDDD = new DataColumn("CGR_UslugaDDD", typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_UslugaDDD);
				this.columnCGR_UslugaVDD = new DataColumn("CGR_UslugaVDD", typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_UslugaVDD);
				this.columnCGR_UslugaFC = new DataColumn("CGR_UslugaFC", typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_UslugaFC);
				this.columnCGR_UslugaSubota = new DataColumn("CGR_UslugaSubota", typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_UslugaSubota);
				this.columnCGR_UslugaPovratnica = new DataColumn("CGR_UslugaPovratnica", typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_UslugaPovratnica);
				this.columnCGR_UslugaOtkupnina = new DataColumn("CGR_UslugaOtkupnina", typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_UslugaOtkupnina);
				this.columnCGR_UslugaCargo = new DataColumn("CGR_UslugaCargo", typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_UslugaCargo);
				this.columnCGR_UslugaCarina = new DataColumn("CGR_UslugaCarina", typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_UslugaCarina);
				this.columnCGR_Zupanija = new DataColumn("CGR_Zupanija", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_Zupanija);
				this.columnCGR_IsporucujeHP = new DataColumn("CGR_IsporucujeHP", typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_IsporucujeHP);
				this.columnCGR_HPDP = new DataColumn("CGR_HPDP", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_HPDP);
				this.columnCGR_HPSortirnica = new DataColumn("CGR_HPSortirnica", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCGR_HPSortirnica);
				// Unique constraint on CGR_Id; the third argument true also makes it the table's
				// primary key, which FindByCGR_Id searches and which rejects duplicate ids on add.
				this.Constraints.Add(new UniqueConstraint("DSGradoviKey1", new DataColumn[] {
								this.columnCGR_Id}, true));
				// CGR_Id is the only column that refuses DBNull, which is why its row property has
				// no DBNull handling and it has no Is/Set...Null pair.
				this.columnCGR_Id.AllowDBNull = false;
				this.columnCGR_Id.Unique = true;
			}

			/// <summary>
			/// Creates a detached typed row sharing this table's schema; its columns hold their
			/// default, DBNull, until set, and it is not in Rows until passed to AddOP_GradoviRow.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OP_GradoviRow NewOP_GradoviRow() {
                return ((OP_GradoviRow)(this.NewRow()));
            }

			/// <summary>
			/// Hook used by NewRow so that every row this table creates is an OP_GradoviRow; the
			/// casts in the indexer, AddOP_GradoviRow and the event overrides depend on it.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new OP_GradoviRow(builder);
            }

			/// <summary>
			/// Reports OP_GradoviRow to the base class as this table's row type.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(OP_GradoviRow);
            }

			/// <summary>
			/// Each event override first lets the base class raise its untyped event, then raises
			/// the typed one only if it has subscribers, so an empty delegate is never invoked. The
			/// e.Row cast holds because rows come from NewRowFromBuilder.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OP_GradoviRowChanged != null)) {
                    this.OP_GradoviRowChanged(this, new OP_GradoviRowChangeEvent(((OP_GradoviRow)(e.Row)), e.Action));
                }
            }
			
			/// <summary>
			/// Same pattern for the before-change notification; e.Action tells handlers whether the
			/// row is being added, changed, committed or rolled back.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanging(DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.OP_GradoviRowChanging != null)) {
					this.OP_GradoviRowChanging(this, new OP_GradoviRowChangeEvent(((OP_GradoviRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// By this point the row is deleted, so its current values can no longer be read
			/// through the typed properties.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.OP_GradoviRowDeleted != null)) {
					this.OP_GradoviRowDeleted(this, new OP_GradoviRowChangeEvent(((OP_GradoviRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Raised while the row can still be read, so this is where handlers can inspect a row
			/// that is about to be deleted.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.OP_GradoviRowDeleting != null)) {
					this.OP_GradoviRowDeleting(this, new OP_GradoviRowChangeEvent(((OP_GradoviRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Rows.Remove takes the row out completely, unlike row.Delete, which leaves a row in
			/// Deleted state for a later save.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void RemoveOP_GradoviRow(OP_GradoviRow row) {
				this.Rows.Remove(row);
			}

			/// <summary>
			/// Schema provider named by the XmlSchemaProvider attribute on the table class. Returns
			/// a complex type made of two open wildcards and two fixed attributes, and makes sure
			/// the data set's full schema is present in xs.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
				System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
				System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
				// A fresh data set supplies the namespace and schema text; it holds no rows.
				DSGradovi ds = new DSGradovi();
				// First wildcard: any number of elements from the XML Schema namespace, including
				// none, validated laxly; this is where an inline schema can appear.
				System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				// Second wildcard: at least one element from the diffgram namespace, laxly
				// validated; MaxOccurs stays at its default of one.
				System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				// The two attributes pin the namespace to the data set's namespace and
				// tableTypeName to this class's name.
				System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "OP_GradoviDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
				// If xs already holds schemas for the same target namespace, each is written out
				// and compared byte for byte with this one; a match returns the type without
				// adding the schema again.
				if (xs.Contains(dsSchema.TargetNamespace)) {
					System.IO.MemoryStream s1 = new System.IO.MemoryStream();
					System.IO.MemoryStream s2 = new System.IO.MemoryStream();
					try {
						System.Xml.Schema.XmlSchema schema = null;
						dsSchema.Write(s1);
						// Each candidate is written into s2, which is emptied first so bytes from
						// an earlier candidate do not linger.
						for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
							s2.SetLength(0);
							schema.Write(s2);
							// Streams of different length cannot match, so the byte loop only runs
							// when the lengths agree; both are rewound before reading.
							if ((s1.Length == s2.Length)) {
								s1.Position = 0;
								s2.Position = 0;
								// Empty body: the condition does the work, reading one byte from
								// each stream per pass and stopping at the end of s1 or after the
								// first differing pair.
								for (; ((s1.Position != s1.Length) 
											&& (s1.ReadByte() == s2.ReadByte())); ) {
									;
								}
								// Reaching the end of s1 is taken as a match with this candidate.
								if ((s1.Position == s1.Length)) {
									return type;
								}
							}
						}
					}
					finally {
						// Both streams are closed whether the method returns from inside the loop
						// or falls through.
						if ((s1 != null)) {
							s1.Close();
						}
						if ((s2 != null)) {
							s2.Close();
						}
					}
				}
				// Reached when xs has no schema for the namespace or no matching one, so this
				// schema is added before the type is returned.
				xs.Add(dsSchema);
				return type;
			}
		}

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class OP_GradoviRow : DataRow {
			
			/// <summary>
			/// Owning typed table, cached once at construction so each property reaches its column
			/// fields without casting Table on every access. The constructor is internal, so rows
			/// are made only through the table's NewRowFromBuilder.
			/// </summary>
			private OP_GradoviDataTable tableOP_Gradovi;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal OP_GradoviRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableOP_Gradovi = ((OP_GradoviDataTable)(this.Table));
			}
			
			/// <summary>
			/// Read with a plain cast and no DBNull handling because the column disallows nulls;
			/// the setter goes through the indexer, so constraint checks and change events apply as
			/// for any assignment.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int CGR_Id {
				get {
					return ((int)(this[this.tableOP_Gradovi.CGR_IdColumn]));
				}
				set {
					this[this.tableOP_Gradovi.CGR_IdColumn] = value;
				}
			}
			
			/// <summary>
			/// Every nullable property follows this pattern: casting DBNull to string throws
			/// InvalidCastException, which is rethrown as StrongTypingException naming the column,
			/// with the original as inner exception. Check IsCGR_IdMjestoNull first when the value
			/// may be missing.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CGR_IdMjesto {
				get {
					try {
						return ((string)(this[this.tableOP_Gradovi.CGR_IdMjestoColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_IdMjesto\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_IdMjestoColumn] = value;
				}
			}
			
			/// <summary>
			/// Same guarded read for CGR_Naziv; pair it with IsCGR_NazivNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CGR_Naziv {
				get {
					try {
						return ((string)(this[this.tableOP_Gradovi.CGR_NazivColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_Naziv\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_NazivColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CGR_HPBroj {
				get {
					try {
						return ((string)(this[this.tableOP_Gradovi.CGR_HPBrojColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_HPBroj\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_HPBrojColumn] = value;
				}
			}
			
			/// <summary>
			/// Value types follow the same rule: DBNull cannot be unboxed to int, so a missing
			/// value throws StrongTypingException instead of returning 0.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int CGR_IdPoslovnica {
				get {
					try {
						return ((int)(this[this.tableOP_Gradovi.CGR_IdPoslovnicaColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_IdPoslovnica\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_IdPoslovnicaColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CGR_Stanje {
				get {
					try {
						return ((string)(this[this.tableOP_Gradovi.CGR_StanjeColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_Stanje\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_StanjeColumn] = value;
				}
			}
			
			/// <summary>
			/// A DateTime column gives no default date for DBNull; the getter throws, and
			/// SetCGR_TimeStampNull clears the value.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.DateTime CGR_TimeStamp {
				get {
					try {
						return ((System.DateTime)(this[this.tableOP_Gradovi.CGR_TimeStampColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_TimeStamp\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_TimeStampColumn] = value;
				}
			}
			
			/// <summary>
			/// NazivIBroj is an ordinary stored string column with no expression behind it, so it
			/// changes only when assigned.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string NazivIBroj {
				get {
					try {
						return ((string)(this[this.tableOP_Gradovi.NazivIBrojColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'NazivIBroj\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.NazivIBrojColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CGR_Opcina {
				get {
					try {
						return ((string)(this[this.tableOP_Gradovi.CGR_OpcinaColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_Opcina\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_OpcinaColumn] = value;
				}
			}
			
			/// <summary>
			/// Bool columns report DBNull as an exception rather than as false, so a missing flag
			/// and a false flag stay distinguishable through IsCGR_OtokNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool CGR_Otok {
				get {
					try {
						return ((bool)(this[this.tableOP_Gradovi.CGR_OtokColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_Otok\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_OtokColumn] = value;
				}
			}
			
			/// <summary>
			/// Same unboxing guard for the int CGR_Zona; a missing zone is an exception, not zero.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int CGR_Zona {
				get {
					try {
						return ((int)(this[this.tableOP_Gradovi.CGR_ZonaColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_Zona\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_ZonaColumn] = value;
				}
			}
			
			/// <summary>
			/// Second DateTime column, guarded like CGR_TimeStamp.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.DateTime CGR_CutoffTime {
				get {
					try {
						return ((System.DateTime)(this[this.tableOP_Gradovi.CGR_CutoffTimeColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_CutoffTime\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_CutoffTimeColumn] = value;
				}
			}
			
			/// <summary>
			/// The eight CGR_Usluga... flags each map to their own bool column with no default, so
			/// on a row from NewOP_GradoviRow all of them read as DBNull, and throw, until set.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool CGR_UslugaDDD {
				get {
					try {
						return ((bool)(this[this.tableOP_Gradovi.CGR_UslugaDDDColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_UslugaDDD\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_UslugaDDDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool CGR_UslugaVDD {
				get {
					try {
						return ((bool)(this[this.tableOP_Gradovi.CGR_UslugaVDDColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_UslugaVDD\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_UslugaVDDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool CGR_UslugaFC {
				get {
					try {
						return ((bool)(this[this.tableOP_Gradovi.CGR_UslugaFCColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_UslugaFC\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_UslugaFCColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool CGR_UslugaSubota {
				get {
					try {
						return ((bool)(this[this.tableOP_Gradovi.CGR_UslugaSubotaColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_UslugaSubota\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_UslugaSubotaColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool CGR_UslugaPovratnica {
				get {
					try {
						return ((bool)(this[this.tableOP_Gradovi.CGR_UslugaPovratnicaColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_UslugaPovratnica\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_UslugaPovratnicaColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool CGR_UslugaOtkupnina {
				get {
					try {
						return ((bool)(this[this.tableOP_Gradovi.CGR_UslugaOtkupninaColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_UslugaOtkupnina\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_UslugaOtkupninaColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool CGR_UslugaCargo {
				get {
					try {
						return ((bool)(this[this.tableOP_Gradovi.CGR_UslugaCargoColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_UslugaCargo\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_UslugaCargoColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool CGR_UslugaCarina {
				get {
					try {
						return ((bool)(this[this.tableOP_Gradovi.CGR_UslugaCarinaColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_UslugaCarina\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_UslugaCarinaColumn] = value;
				}
			}
			
			/// <summary>
			/// Guarded string read for CGR_Zupanija; the matching null test is IsCGR_ZupanijaNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CGR_Zupanija {
				get {
					try {
						return ((string)(this[this.tableOP_Gradovi.CGR_ZupanijaColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_Zupanija\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_ZupanijaColumn] = value;
				}
			}
			
			/// <summary>
			/// Guarded bool read, same as the CGR_Usluga... flags.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool CGR_IsporucujeHP {
				get {
					try {
						return ((bool)(this[this.tableOP_Gradovi.CGR_IsporucujeHPColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_IsporucujeHP\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_IsporucujeHPColumn] = value;
				}
			}
			
			/// <summary>
			/// Guarded string read for CGR_HPDP.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CGR_HPDP {
				get {
					try {
						return ((string)(this[this.tableOP_Gradovi.CGR_HPDPColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_HPDP\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_HPDPColumn] = value;
				}
			}
			
			/// <summary>
			/// Last column in both InitClass order and the AddOP_GradoviRow array.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CGR_HPSortirnica {
				get {
					try {
						return ((string)(this[this.tableOP_Gradovi.CGR_HPSortirnicaColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CGR_HPSortirnica\' in table \'OP_Gradovi\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOP_Gradovi.CGR_HPSortirnicaColumn] = value;
				}
			}

			/// <summary>
			/// Each Is...Null method asks the row whether the column's current value is DBNull;
			/// each Set...Null stores DBNull through the indexer, so change events fire as for any
			/// other assignment. Pairs exist for every column except CGR_Id.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_IdMjestoNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_IdMjestoColumn);
			}
			
			/// <summary>
			/// After this, reading CGR_IdMjesto throws StrongTypingException until a string is
			/// assigned again.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_IdMjestoNull() {
				this[this.tableOP_Gradovi.CGR_IdMjestoColumn] = System.Convert.DBNull;
			}
			
			/// <summary>
			/// Test before reading CGR_Naziv to avoid the exception path.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_NazivNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_NazivColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_NazivNull() {
				this[this.tableOP_Gradovi.CGR_NazivColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_HPBrojNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_HPBrojColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_HPBrojNull() {
				this[this.tableOP_Gradovi.CGR_HPBrojColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_IdPoslovnicaNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_IdPoslovnicaColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_IdPoslovnicaNull() {
				this[this.tableOP_Gradovi.CGR_IdPoslovnicaColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_StanjeNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_StanjeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_StanjeNull() {
				this[this.tableOP_Gradovi.CGR_StanjeColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_TimeStampNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_TimeStampColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_TimeStampNull() {
				this[this.tableOP_Gradovi.CGR_TimeStampColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsNazivIBrojNull() {
				return this.IsNull(this.tableOP_Gradovi.NazivIBrojColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetNazivIBrojNull() {
				this[this.tableOP_Gradovi.NazivIBrojColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_OpcinaNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_OpcinaColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_OpcinaNull() {
				this[this.tableOP_Gradovi.CGR_OpcinaColumn] = System.Convert.DBNull;
			}
			
			/// <summary>
			/// For bool columns this test is the only way to tell missing from false without
			/// catching an exception.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_OtokNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_OtokColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_OtokNull() {
				this[this.tableOP_Gradovi.CGR_OtokColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_ZonaNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_ZonaColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_ZonaNull() {
				this[this.tableOP_Gradovi.CGR_ZonaColumn] = System.Convert.DBNull;
			}
			
			/// <summary>
			/// Same null test for the second DateTime column.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_CutoffTimeNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_CutoffTimeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_CutoffTimeNull() {
				this[this.tableOP_Gradovi.CGR_CutoffTimeColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_UslugaDDDNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_UslugaDDDColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_UslugaDDDNull() {
				this[this.tableOP_Gradovi.CGR_UslugaDDDColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_UslugaVDDNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_UslugaVDDColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_UslugaVDDNull() {
				this[this.tableOP_Gradovi.CGR_UslugaVDDColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_UslugaFCNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_UslugaFCColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_UslugaFCNull() {
				this[this.tableOP_Gradovi.CGR_UslugaFCColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_UslugaSubotaNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_UslugaSubotaColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_UslugaSubotaNull() {
				this[this.tableOP_Gradovi.CGR_UslugaSubotaColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_UslugaPovratnicaNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_UslugaPovratnicaColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_UslugaPovratnicaNull() {
				this[this.tableOP_Gradovi.CGR_UslugaPovratnicaColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_UslugaOtkupninaNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_UslugaOtkupninaColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_UslugaOtkupninaNull() {
				this[this.tableOP_Gradovi.CGR_UslugaOtkupninaColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_UslugaCargoNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_UslugaCargoColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_UslugaCargoNull() {
				this[this.tableOP_Gradovi.CGR_UslugaCargoColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_UslugaCarinaNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_UslugaCarinaColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_UslugaCarinaNull() {
				this[this.tableOP_Gradovi.CGR_UslugaCarinaColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_ZupanijaNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_ZupanijaColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_ZupanijaNull() {
				this[this.tableOP_Gradovi.CGR_ZupanijaColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_IsporucujeHPNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_IsporucujeHPColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_IsporucujeHPNull() {
				this[this.tableOP_Gradovi.CGR_IsporucujeHPColumn] = System.Convert.DBNull;
			}
			
			/// <summary>
			/// Null test and clear for CGR_HPDP, matching its guarded getter.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_HPDPNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_HPDPColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_HPDPNull() {
				this[this.tableOP_Gradovi.CGR_HPDPColumn] = System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCGR_HPSortirnicaNull() {
				return this.IsNull(this.tableOP_Gradovi.CGR_HPSortirnicaColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCGR_HPSortirnicaNull() {
				this[this.tableOP_Gradovi.CGR_HPSortirnicaColumn] = System.Convert.DBNull;
			}
		}
	
        /// <summary>
        ///Row event argument class
        ///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class OP_GradoviRowChangeEvent : EventArgs {
			
			/// <summary>
			/// Carries the typed row and the DataRowAction to typed handlers; both are set once in
			/// the constructor and exposed read-only.
			/// </summary>
			private OP_GradoviRow eventRow;

			private DataRowAction eventAction;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OP_GradoviRowChangeEvent(OP_GradoviRow row, DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OP_GradoviRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		
		/// <summary>
		/// Signature of the four typed row events on OP_GradoviDataTable; sender is the table that
		/// raised them.
		/// </summary>
		public delegate void OP_GradoviRowChangeEventHandler(object sender, OP_GradoviRowChangeEvent e);
        /// <summary>
        /// Cached reference to the single table, refreshed by InitVars; the OP_Gradovi property
        /// returns it, so it becomes null after that table is removed from Tables.
        /// </summary>
        private OP_GradoviDataTable tableOP_Gradovi;
        /// <summary>
        /// Backing value for the SchemaSerializationMode override; with IncludeSchema, the
        /// deserialization paths read an embedded schema into a temporary DataSet first.
        /// </summary>
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public DSGradovi() {
			// Builds the schema between BeginInit and EndInit and subscribes SchemaChanged to
			// table and relation collection changes, so the cached table reference is refreshed
			// when a table is removed.
			this.BeginInit();
			this.InitClass();
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler1;
			base.Relations.CollectionChanged += schemaChangedHandler1;
			this.EndInit();
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected DSGradovi(SerializationInfo info, StreamingContext context) : 
				base(info, context, false) {
			// Binary form: the base constructor has already restored the tables and rows, so
			// InitVars(false) only takes the cached table reference without rebinding column
			// fields, and the change handler is hooked.
			if ((this.IsBinarySerialized(info, context) == true)) {
				this.InitVars(false);
				System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
				return;
			}
			// Otherwise the serialized info carries the schema as an XML string under the
			// "XmlSchema" key.
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
				// The schema is loaded into a plain DataSet, its OP_Gradovi table is wrapped as a
				// typed table, data-set settings are copied, and Merge with
				// MissingSchemaAction.Add brings in the columns and any other tables; InitVars
				// then binds the fields to the merged columns.
				DataSet ds = new DataSet();
				ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
				if ((ds.Tables["OP_Gradovi"] != null)) {
					base.Tables.Add(new OP_GradoviDataTable(ds.Tables["OP_Gradovi"]));
				}
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
				this.InitVars();
			}
			else {
				// With the schema excluded, it is read straight into this instance instead.
				this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
			}
			// Row data is loaded only now, after the schema exists, so values land in the typed
			// columns.
			this.GetSerializationData(info, context);
			// Hooked last, as in the other constructor, so later table removals refresh the cached
			// reference.
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
		}

		/// <summary>
		/// Typed entry point to the table; designer serialization writes its contents rather than
		/// the reference, and it is hidden from property grids.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		[global::System.ComponentModel.Browsable(false)]
		public OP_GradoviDataTable OP_Gradovi {
			get {
				return this.tableOP_Gradovi;
			}
		}
		
		/// <summary>
		/// Keeps the mode in this instance's own field; Clone copies it across explicitly.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public override System.Data.SchemaSerializationMode SchemaSerializationMode {
			get {
				return this._schemaSerializationMode;
			}
			set {
				this._schemaSerializationMode = value;
			}
		}
		
		/// <summary>
		/// Tables and Relations are re-declared only to hide them from designer serialization; they
		/// return the base collections unchanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new DataTableCollection Tables {
			get {
				return base.Tables;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new DataRelationCollection Relations {
			get {
				return base.Relations;
			}
		}

		/// <summary>
		/// Called by the base class to set up the typed schema; repeats the constructor's
		/// BeginInit, InitClass, EndInit sequence without hooking SchemaChanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void InitializeDerivedDataSet() {
			this.BeginInit();
			this.InitClass();
			this.EndInit();
		}
		
		/// <summary>
		/// After the base copy, InitVars rebinds the clone's table and column fields, and the
		/// serialization mode is carried over explicitly from this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override DataSet Clone() {
			DSGradovi cln = ((DSGradovi)(base.Clone()));
			cln.InitVars();
			cln.SchemaSerializationMode = this.SchemaSerializationMode;
			return cln;
		}

		/// <summary>
		/// Returning false here and in ShouldSerializeRelations keeps designers from writing the
		/// collections out, since InitClass recreates them.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override bool ShouldSerializeTables() {
			return false;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override bool ShouldSerializeRelations() {
			return false;
		}
		
		/// <summary>
		/// Reads the data set through IXmlSerializable. With an embedded schema, Reset first
		/// empties this instance, then the XML is read into a plain DataSet and merged back as in
		/// the deserialization constructor; here Merge also carries the rows. Without one, the XML
		/// is read directly against the existing typed schema.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void ReadXmlSerializable(XmlReader reader) {
			if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
				this.Reset();
				DataSet ds = new DataSet();
				ds.ReadXml(reader);
				if ((ds.Tables["OP_Gradovi"] != null)) {
					// Only a table named OP_Gradovi becomes typed; other tables in the XML arrive
					// as plain tables through Merge.
					base.Tables.Add(new OP_GradoviDataTable(ds.Tables["OP_Gradovi"]));
				}
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
				this.InitVars();
			}
			else {
				this.ReadXml(reader);
				// InitVars refreshes the cached table and column references after reading.
				this.InitVars();
			}
		}

		/// <summary>
		/// Produces the schema as an XmlSchema object by writing it to memory and parsing it back.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			this.WriteXmlSchema(new XmlTextWriter(stream, null));
			// Rewinds so the reader starts at the beginning of what was just written; without it
			// the parse would see no content.
			stream.Position = 0;
			return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal void InitVars() {
			this.InitVars(true);
		}
		
		/// <summary>
		/// initTable false only picks up the table reference; true also has the table look up its
		/// column fields again. The cast throws InvalidCastException if a table named OP_Gradovi
		/// exists but is not of the typed class.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal void InitVars(bool initTable) {
			this.tableOP_Gradovi = ((OP_GradoviDataTable)(base.Tables["OP_Gradovi"]));
			if ((initTable == true)) {
				if ((this.tableOP_Gradovi != null)) {
					this.tableOP_Gradovi.InitVars();
				}
			}
		}
		
		/// <summary>
		/// Sets the data set's name, namespace and en-US locale, turns on constraint enforcement
		/// and creates the single table; this namespace is what both schema providers publish.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void InitClass() {
			this.DataSetName = "DSGradovi";
			this.Prefix = "";
			this.Namespace = "http://tempuri.org/DSGradovi.xsd";
			// A fixed culture keeps string comparison and sorting in the data set independent of
			// the machine's culture.
			this.Locale = new System.Globalization.CultureInfo("en-US");
			this.EnforceConstraints = true;
			this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableOP_Gradovi = new OP_GradoviDataTable();
			base.Tables.Add(this.tableOP_Gradovi);
		}
		
		/// <summary>
		/// False keeps the OP_Gradovi property out of designer-written code; InitClass rebuilds the
		/// table anyway.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private bool ShouldSerializeOP_Gradovi() {
			return false;
		}
		
		/// <summary>
		/// Only removals matter: after a table or relation is removed, InitVars looks OP_Gradovi up
		/// again and sets the cached reference to null if it is gone.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
			if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}
		
		/// <summary>
		/// Schema provider named on the DSGradovi class: returns a type that accepts any element
		/// from the data set's namespace, and adds the full schema to xs unless a byte-identical
		/// schema for that namespace is already present, found with the same stream comparison as
		/// GetTypedTableSchema.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
			// The new instance supplies only the namespace and schema; it holds no rows.
			DSGradovi ds = new DSGradovi();
			System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
			System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
			System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
			any.Namespace = ds.Namespace;
			sequence.Items.Add(any);
			type.Particle = sequence;
			System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
			if (xs.Contains(dsSchema.TargetNamespace)) {
				System.IO.MemoryStream s1 = new System.IO.MemoryStream();
				System.IO.MemoryStream s2 = new System.IO.MemoryStream();
				try {
					System.Xml.Schema.XmlSchema schema = null;
					dsSchema.Write(s1);
					// Same candidate loop as the table version: each schema under the target
					// namespace is rewritten into the emptied s2 and compared with s1.
					for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
						schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
						s2.SetLength(0);
						schema.Write(s2);
						if ((s1.Length == s2.Length)) {
							s1.Position = 0;
							s2.Position = 0;
							for (; ((s1.Position != s1.Length) 
										&& (s1.ReadByte() == s2.ReadByte())); ) {
								;
							}
							if ((s1.Position == s1.Length)) {
								return type;
							}
						}
					}
				}
				finally {
					if ((s1 != null)) {
						s1.Close();
					}
					if ((s2 != null)) {
						s2.Close();
					}
				}
			}
			// Reached when xs has no matching schema; the data set's schema is registered before
			// the type is returned.
			xs.Add(dsSchema);
			return type;
		}
	}
}
