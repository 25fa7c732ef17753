/*
 * Defines a typed DataSet that holds one table, Tabela, with twenty-two typed columns, along with
 * its row class, row-change event arguments and delegate. The default constructor builds the
 * schema through InitClass, which creates the TabelaDataTable and adds it to Tables; the table's
 * own InitClass creates the columns and keeps them in fields. When the DataSet is rebuilt from a
 * serialization stream, from XML or by cloning, its tables are new objects, so InitVars must run
 * afterwards to point the cached table and column fields at them by name. TabelaRow reads and
 * writes every value through those cached columns. Static schema-provider methods publish the XML
 * schema into a caller's XmlSchemaSet, adding it only when the byte comparison finds no registered
 * match.
 */
namespace BO {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The XmlSchemaProvider attribute makes XmlSerializer call GetTypedDataSetSchema for this
    /// type's schema, and XmlRoot names the root element DSKontejner.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("DSKontejner")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DSKontejner : DataSet {
        
        /// <summary>
        /// Cached reference to the Tabela table inside Tables. InitClass sets it, and InitVars or
        /// SchemaChanged refresh it. It is null when Tables holds no table named Tabela, for
        /// example after a removal or after loading a schema without that table.
        /// </summary>
        private TabelaDataTable tableTabela;

		/// <summary>
		/// Backing store for the overridden SchemaSerializationMode property, which starts as
		/// IncludeSchema. The XML read paths below do not consult it; they take the mode from the
		/// incoming stream through DetermineSchemaSerializationMode.
		/// </summary>
		private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

		/// <summary>
		/// Builds the fixed schema. BeginInit and EndInit bracket InitClass so that the table is
		/// added as part of one initialization. The SchemaChanged handler is attached only after
		/// InitClass, so adding Tabela never passes through it (it ignores additions in any case).
		/// </summary>
		[DebuggerNonUserCodeAttribute()]
        public DSKontejner() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both Tables and Relations. Removing either a table or a
            // relation re-runs InitVars, so the cached tableTabela always reflects what Tables
            // currently holds.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor. Passing false to the base constructor means the base does
        /// not build the schema from the stream, so this constructor does it, either from the
        /// binary payload or from the XmlSchema string stored in info.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        protected DSKontejner(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // In the binary format, the tables arrive already built. InitVars(false) only re-reads
            // tableTabela by name and skips column binding, because the TabelaDataTable
            // deserialization constructor already calls its own InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as an XSD string under the key "XmlSchema". Both branches below
            // parse it, and the row data is loaded only afterwards by GetSerializationData.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the XSD is first read into a plain DataSet. If it contains a
            // Tabela table, a typed TabelaDataTable shell is added under that name before Merge
            // runs. Merge then finds the table by name and fills this typed instance with the
            // columns, instead of creating a plain DataTable. InitVars then binds the column
            // fields to the merged columns.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["Tabela"] != null)) {
                    this.Tables.Add(new TabelaDataTable(ds.Tables["Tabela"]));
                }
                // Dataset-level settings from the parsed schema are copied before Merge. The typed
                // table's copy constructor compares its own settings against these, and table
                // values that differ survive.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add lets Merge create the columns, which the typed shell
                // lacks, and any extra tables that the parsed schema contains. preserveChanges is
                // false.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the tables created above. It must follow the schema
            // steps, because rows can only be placed into existing tables and columns.
            this.GetSerializationData(info, context);
            // The handlers are attached last so that the table additions made during
            // deserialization do not reach SchemaChanged.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Typed access to the cached table. The value is null if no Tabela table is currently in
        /// Tables.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TabelaDataTable Tabela {
            get {
                return this.tableTabela;
            }
        }
        
        /// <summary>
        /// Lets callers choose whether serialization writes the schema along with the data. The
        /// setter only stores the value in the backing field.
        /// </summary>
        [global::System.ComponentModel.Browsable(true)]
        [DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Redeclared with 'new' only so that the designer's serialization-visibility attribute can
        /// hide the collection. It returns the same base collection.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hidden from designer serialization in the same way as Tables. It still returns the base
        /// relation collection.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// Re-creates the fixed schema with the same BeginInit, InitClass and EndInit sequence as
        /// the default constructor, for when the base DataSet needs the derived schema built in
        /// place. It does not attach the SchemaChanged handler.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone copies the schema, not the rows, into a new DSKontejner. InitVars is required
        /// because the clone's tables and columns are new objects and its cached fields would
        /// otherwise be unset. The mode is copied explicitly because it lives in this class's own
        /// field.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            DSKontejner cln = ((DSKontejner)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps the designer from emitting code for the Tables collection; the
        /// schema comes from InitClass instead.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same as ShouldSerializeTables, but for Relations. This DataSet defines no relations
        /// itself.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML read path used through IXmlSerializable. With IncludeSchema, Reset first clears the
        /// tables the constructor built, so the incoming schema does not collide with them. The
        /// rebuild then follows the deserialization constructor: read into a plain DataSet, add a
        /// typed Tabela shell, copy the settings, Merge, InitVars. Here ds.ReadXml loads data as
        /// well as schema, so Merge also carries the rows.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Tabela"] != null)) {
                    this.Tables.Add(new TabelaDataTable(ds.Tables["Tabela"]));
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
                // With ExcludeSchema, the XML is read into the existing typed schema. InitVars
                // re-binds the fields afterwards in case the read changed the tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces an XmlSchema object by writing this DataSet's schema to memory and parsing it
        /// back. Rewinding to Position 0 is essential, because after the write the stream sits at
        /// its end and the reader would see no content. A new DataSet instance is needed to call
        /// this, as the static schema providers do.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Full re-binding: it refreshes the table field and then every column field of the table.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks Tabela up by name. A missing table leaves tableTabela null. A table of that name
        /// that is not a TabelaDataTable makes the cast throw InvalidCastException. With initTable
        /// false, or with no table, the column fields are left untouched.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableTabela = ((TabelaDataTable)(base.Tables["Tabela"]));
            if ((initTable == true)) {
                if ((this.tableTabela != null)) {
                    this.tableTabela.InitVars();
                }
            }
        }

        /// <summary>
        /// Sets the fixed dataset properties and adds the single table. The Locale is pinned to
        /// en-US rather than to the current thread culture, so comparisons and formatting inside
        /// the DataSet do not vary by machine. EnforceConstraints is on, although the table defines
        /// no keys or unique constraints.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DSKontejner";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSKontejner.xsd";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
			// This goes through the overridden property, so it writes the same backing field that
			// the field initializer already set.
			this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTabela = new TabelaDataTable();
            base.Tables.Add(this.tableTabela);
        }
        
        /// <summary>
        /// Keeps the designer from serializing the Tabela property; the table is recreated by
        /// InitClass.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTabela() {
            return false;
        }
        
        /// <summary>
        /// Reacts only to removals. When Tabela, or anything else, is removed from Tables or
        /// Relations, InitVars re-reads the table by name, so a removed Tabela leaves tableTabela
        /// null instead of pointing at a detached table.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by the class attribute. It returns a complex type containing a
        /// single xs:any in this DataSet's namespace, and makes sure the full dataset schema is
        /// present in xs. When xs already has schemas for that target namespace, each one is
        /// serialized and compared with this schema byte by byte, and a match returns without
        /// adding a duplicate. For example, a second call with the same set finds the schema added
        /// by the first call and returns early.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // The temporary instance is created only to obtain the namespace and the serialized
            // schema; its data is never used.
            DSKontejner ds = new DSKontejner();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The byte comparison runs only when xs already holds some schema for the same target
            // namespace; otherwise the schema is simply added at the end.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    // The enumeration covers every schema registered under that namespace, and the
                    // first one the comparison accepts ends the method.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each candidate is written, so bytes from a longer
                        // earlier candidate cannot remain at its end.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // A difference in length rules a candidate out without reading any bytes.
                        // Both streams are rewound only for candidates of equal length.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty; the condition does the work. Each test reads
                            // one byte from each stream, and the loop ends when s1 reaches its end
                            // or a pair of bytes differs.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // The candidate is accepted when s1 was read through to its end, and
                            // the method returns without adding the schema again.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both memory streams are closed on every exit from the try, including the
                    // early return of a matching schema.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace is absent from xs or no candidate was accepted, so the
            // schema is registered here.
            xs.Add(dsSchema);
            return type;
        }
        /// <summary>
        /// Typed table with a fixed column set. Its IEnumerable implementation enumerates the rows,
        /// and the XmlSchemaProvider attribute routes XmlSerializer to GetTypedTableSchema.
        /// </summary>
        [global::System.Serializable()]
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TabelaDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field caches the DataColumn of the same name. InitClass creates them,
            /// InitVars re-reads them by name after cloning or deserialization, and a name missing
            /// from Columns leaves its field null. TabelaRow indexes values through these fields.
            /// </summary>
            private DataColumn columnKON_Id;
            
            private DataColumn columnKON_Barcode;
            
            private DataColumn columnKON_BrojDokumenta;
            
            private DataColumn columnKON_IdPoslovnicaPunjenja;
            
            private DataColumn columnKON_IdPoslovnicaVadenja;
            
            private DataColumn columnKON_VrijemePunjenja;
            
            private DataColumn columnKON_VrijemeVadenja;
            
            private DataColumn columnKON_Napomena;
            
            private DataColumn columnKON_VrijemeSkeniranja;
            
            private DataColumn columnKON_IdDjelatnik;
            
            private DataColumn columnKON_IdVoziloKurir;
            
            private DataColumn columnKON_IdPoslovnicaSkeniranja;
            
            private DataColumn columnKON_IdPoslovnicaDruga;
            
            private DataColumn columnKON_Stanje;
            
            private DataColumn columnKON_IdStatus;
            
            private DataColumn columnBarkod;
            
            private DataColumn columnBrojStavki;
            
            private DataColumn columnPoslovnicaPunjenja;
            
            private DataColumn columnPoslovnicaVadenja;
            
            private DataColumn columnPKO_IdVoziloKurir;
            
            private DataColumn columnPKO_IdPoslovnicaDruga;
            
            private DataColumn columnPKO_IdPoslovnicaSkeniranja;
            
            /// <summary>
            /// The table name must be set to Tabela before use, because the DataSet finds the table
            /// by that exact name in InitVars and in every rebuild path. BeginInit and EndInit
            /// bracket the column creation.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public TabelaDataTable() {
                this.TableName = "Tabela";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copy constructor used when rebuilding from a parsed schema. It copies only
            /// table-level settings, not columns or rows, which Merge supplies afterwards.
            /// CaseSensitive, Locale and Namespace are copied only when they differ from the
            /// source's DataSet, so otherwise the table follows the DataSet it joins. The source
            /// table must belong to a DataSet, because table.DataSet is dereferenced.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal TabelaDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names. For example, en-US against en-US is
                // equal and nothing is copied, while a table with a different culture keeps its
                // own.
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
            /// The base constructor restores the columns and rows from the stream; InitVars then
            /// binds the cached column fields to those restored columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected TabelaDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Each ...Column property returns the cached DataColumn from its field. TabelaRow uses
            /// them as indexers, and callers can use them for filters or sorting without repeating
            /// column names.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_IdColumn {
                get {
                    return this.columnKON_Id;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_BarcodeColumn {
                get {
                    return this.columnKON_Barcode;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_BrojDokumentaColumn {
                get {
                    return this.columnKON_BrojDokumenta;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_IdPoslovnicaPunjenjaColumn {
                get {
                    return this.columnKON_IdPoslovnicaPunjenja;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_IdPoslovnicaVadenjaColumn {
                get {
                    return this.columnKON_IdPoslovnicaVadenja;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_VrijemePunjenjaColumn {
                get {
                    return this.columnKON_VrijemePunjenja;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_VrijemeVadenjaColumn {
                get {
                    return this.columnKON_VrijemeVadenja;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_NapomenaColumn {
                get {
                    return this.columnKON_Napomena;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_VrijemeSkeniranjaColumn {
                get {
                    return this.columnKON_VrijemeSkeniranja;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_IdDjelatnikColumn {
                get {
                    return this.columnKON_IdDjelatnik;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_IdVoziloKurirColumn {
                get {
                    return this.columnKON_IdVoziloKurir;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_IdPoslovnicaSkeniranjaColumn {
                get {
                    return this.columnKON_IdPoslovnicaSkeniranja;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_IdPoslovnicaDrugaColumn {
                get {
                    return this.columnKON_IdPoslovnicaDruga;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_StanjeColumn {
                get {
                    return this.columnKON_Stanje;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn KON_IdStatusColumn {
                get {
                    return this.columnKON_IdStatus;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn BarkodColumn {
                get {
                    return this.columnBarkod;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn BrojStavkiColumn {
                get {
                    return this.columnBrojStavki;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn PoslovnicaPunjenjaColumn {
                get {
                    return this.columnPoslovnicaPunjenja;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn PoslovnicaVadenjaColumn {
                get {
                    return this.columnPoslovnicaVadenja;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn PKO_IdVoziloKurirColumn {
                get {
                    return this.columnPKO_IdVoziloKurir;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn PKO_IdPoslovnicaDrugaColumn {
                get {
                    return this.columnPKO_IdPoslovnicaDruga;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn PKO_IdPoslovnicaSkeniranjaColumn {
                get {
                    return this.columnPKO_IdPoslovnicaSkeniranja;
                }
            }
            
            /// <summary>
            /// Returns Rows.Count, which also counts rows marked Deleted until their changes are
            /// accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the position to TabelaRow. Every row this table creates is a
            /// TabelaRow through NewRowFromBuilder. An index outside 0 to Count-1 throws from the
            /// Rows indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public TabelaRow this[int index] {
                get {
                    return ((TabelaRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised by the OnRow... overrides below, each after the
            /// base DataTable has raised its untyped event for the same change.
            /// </summary>
            public event TabelaRowChangeEventHandler TabelaRowChanging;
            
            public event TabelaRowChangeEventHandler TabelaRowChanged;
            
            public event TabelaRowChangeEventHandler TabelaRowDeleting;
            
            public event TabelaRowChangeEventHandler TabelaRowDeleted;
            
            /// <summary>
            /// Adds a row created by this table, for example from NewTabelaRow. Rows.Add rejects a
            /// row that belongs to another table or is already in this one.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddTabelaRow(TabelaRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call. The values are placed by position, so the
            /// array order must match the order in which InitClass adds the columns: KON_Id goes to
            /// column 0, KON_Barcode to column 1, and so on up to PKO_IdPoslovnicaSkeniranja at
            /// column 21. Reordering either list silently shifts values into the wrong columns, or
            /// fails on a type mismatch.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public TabelaRow AddTabelaRow(int KON_Id, string KON_Barcode, int KON_BrojDokumenta, int KON_IdPoslovnicaPunjenja, int KON_IdPoslovnicaVadenja, System.DateTime KON_VrijemePunjenja, System.DateTime KON_VrijemeVadenja, string KON_Napomena, System.DateTime KON_VrijemeSkeniranja, int KON_IdDjelatnik, int KON_IdVoziloKurir, int KON_IdPoslovnicaSkeniranja, int KON_IdPoslovnicaDruga, string KON_Stanje, string KON_IdStatus, string Barkod, int BrojStavki, string PoslovnicaPunjenja, string PoslovnicaVadenja, int PKO_IdVoziloKurir, int PKO_IdPoslovnicaDruga, int PKO_IdPoslovnicaSkeniranja) {
                TabelaRow rowTabelaRow = ((TabelaRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        KON_Id,
                        KON_Barcode,
                        KON_BrojDokumenta,
                        KON_IdPoslovnicaPunjenja,
                        KON_IdPoslovnicaVadenja,
                        KON_VrijemePunjenja,
                        KON_VrijemeVadenja,
                        KON_Napomena,
                        KON_VrijemeSkeniranja,
                        KON_IdDjelatnik,
                        KON_IdVoziloKurir,
                        KON_IdPoslovnicaSkeniranja,
                        KON_IdPoslovnicaDruga,
                        KON_Stanje,
                        KON_IdStatus,
                        Barkod,
                        BrojStavki,
                        PoslovnicaPunjenja,
                        PoslovnicaVadenja,
                        PKO_IdVoziloKurir,
                        PKO_IdPoslovnicaDruga,
                        PKO_IdPoslovnicaSkeniranja};
                // Assigning ItemArray before Rows.Add gives the row all its values while it is
                // still detached, then adds it in one step. A KON_Stanje longer than 1 or a
                // KON_IdStatus longer than 3 characters fails here because of their MaxLength
                // settings.
                rowTabelaRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTabelaRow);
                return rowTabelaRow;
            }
            
            /// <summary>
            /// Enumerates the underlying Rows collection. The items are TabelaRow instances typed
            /// as object, and rows marked Deleted are included.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema into a new instance obtained from CreateInstance, which
            /// is why the cast holds. InitVars binds the clone's column fields to its own new
            /// columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TabelaDataTable cln = ((TabelaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base DataTable calls this when it needs a new instance of this table's type, as
            /// in Clone, so the copies stay TabelaDataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new TabelaDataTable();
            }
            
            /// <summary>
            /// Re-reads every column field by its name from Columns. It must be called after any
            /// operation that replaces the column objects, or the row accessors would index columns
            /// that no longer belong to the table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKON_Id = base.Columns["KON_Id"];
                this.columnKON_Barcode = base.Columns["KON_Barcode"];
                this.columnKON_BrojDokumenta = base.Columns["KON_BrojDokumenta"];
                this.columnKON_IdPoslovnicaPunjenja = base.Columns["KON_IdPoslovnicaPunjenja"];
                this.columnKON_IdPoslovnicaVadenja = base.Columns["KON_IdPoslovnicaVadenja"];
                this.columnKON_VrijemePunjenja = base.Columns["KON_VrijemePunjenja"];
                this.columnKON_VrijemeVadenja = base.Columns["KON_VrijemeVadenja"];
                this.columnKON_Napomena = base.Columns["KON_Napomena"];
                this.columnKON_VrijemeSkeniranja = base.Columns["KON_VrijemeSkeniranja"];
                this.columnKON_IdDjelatnik = base.Columns["KON_IdDjelatnik"];
                this.columnKON_IdVoziloKurir = base.Columns["KON_IdVoziloKurir"];
                this.columnKON_IdPoslovnicaSkeniranja = base.Columns["KON_IdPoslovnicaSkeniranja"];
                this.columnKON_IdPoslovnicaDruga = base.Columns["KON_IdPoslovnicaDruga"];
                this.columnKON_Stanje = base.Columns["KON_Stanje"];
                this.columnKON_IdStatus = base.Columns["KON_IdStatus"];
                this.columnBarkod = base.Columns["Barkod"];
                this.columnBrojStavki = base.Columns["BrojStavki"];
                this.columnPoslovnicaPunjenja = base.Columns["PoslovnicaPunjenja"];
                this.columnPoslovnicaVadenja = base.Columns["PoslovnicaVadenja"];
                this.columnPKO_IdVoziloKurir = base.Columns["PKO_IdVoziloKurir"];
                this.columnPKO_IdPoslovnicaDruga = base.Columns["PKO_IdPoslovnicaDruga"];
                this.columnPKO_IdPoslovnicaSkeniranja = base.Columns["PKO_IdPoslovnicaSkeniranja"];
            }
            
            /// <summary>
            /// Creates the twenty-two columns in the order that AddTabelaRow relies on, all mapped
            /// as XML elements. No AllowDBNull, default value or key is set, so every column
            /// accepts DBNull and duplicate rows are allowed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKON_Id = new DataColumn("KON_Id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_Id);
                this.columnKON_Barcode = new DataColumn("KON_Barcode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_Barcode);
                this.columnKON_BrojDokumenta = new DataColumn("KON_BrojDokumenta", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_BrojDokumenta);
                this.columnKON_IdPoslovnicaPunjenja = new DataColumn("KON_IdPoslovnicaPunjenja", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_IdPoslovnicaPunjenja);
                this.columnKON_IdPoslovnicaVadenja = new DataColumn("KON_IdPoslovnicaVadenja", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_IdPoslovnicaVadenja);
                this.columnKON_VrijemePunjenja = new DataColumn("KON_VrijemePunjenja", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_VrijemePunjenja);
                this.columnKON_VrijemeVadenja = new DataColumn("KON_VrijemeVadenja", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_VrijemeVadenja);
                this.columnKON_Napomena = new DataColumn("KON_Napomena", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_Napomena);
                this.columnKON_VrijemeSkeniranja = new DataColumn("KON_VrijemeSkeniranja", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_VrijemeSkeniranja);
                this.columnKON_IdDjelatnik = new DataColumn("KON_IdDjelatnik", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_IdDjelatnik);
                this.columnKON_IdVoziloKurir = new DataColumn("KON_IdVoziloKurir", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_IdVoziloKurir);
                this.columnKON_IdPoslovnicaSkeniranja = new DataColumn("KON_IdPoslovnicaSkeniranja", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_IdPoslovnicaSkeniranja);
                this.columnKON_IdPoslovnicaDruga = new DataColumn("KON_IdPoslovnicaDruga", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_IdPoslovnicaDruga);
                this.columnKON_Stanje = new DataColumn("KON_Stanje", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_Stanje);
                this.columnKON_IdStatus = new DataColumn("KON_IdStatus", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKON_IdStatus);
                this.columnBarkod = new DataColumn("Barkod", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarkod);
                this.columnBrojStavki = new DataColumn("BrojStavki", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrojStavki);
                this.columnPoslovnicaPunjenja = new DataColumn("PoslovnicaPunjenja", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoslovnicaPunjenja);
                this.columnPoslovnicaVadenja = new DataColumn("PoslovnicaVadenja", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoslovnicaVadenja);
                this.columnPKO_IdVoziloKurir = new DataColumn("PKO_IdVoziloKurir", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPKO_IdVoziloKurir);
                this.columnPKO_IdPoslovnicaDruga = new DataColumn("PKO_IdPoslovnicaDruga", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPKO_IdPoslovnicaDruga);
                this.columnPKO_IdPoslovnicaSkeniranja = new DataColumn("PKO_IdPoslovnicaSkeniranja", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPKO_IdPoslovnicaSkeniranja);
                // Only these two string columns have a length limit, of 1 and 3 characters; the
                // other string columns keep the DataColumn default of no limit.
                this.columnKON_Stanje.MaxLength = 1;
                this.columnKON_IdStatus.MaxLength = 3;
            }
            
            /// <summary>
            /// Returns a detached row that has this table's schema and every value DBNull. It must
            /// be added with AddTabelaRow or Rows.Add to become part of the table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public TabelaRow NewTabelaRow() {
                return ((TabelaRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The DataTable calls this for every row it creates, so every row in the table is a
            /// TabelaRow, and the casts in the indexer and the event overrides depend on it.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TabelaRow(builder);
            }
            
            /// <summary>
            /// Reports TabelaRow as the row type, so base operations that build row arrays use the
            /// typed class.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TabelaRow);
            }
            
            /// <summary>
            /// The base call comes first, so the untyped RowChanged event fires before
            /// TabelaRowChanged; the typed event wraps the same row and action.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TabelaRowChanged != null)) {
                    this.TabelaRowChanged(this, new TabelaRowChangeEvent(((TabelaRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Before-change notification. The base RowChanging handlers run first, then
            /// TabelaRowChanging if anyone is subscribed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TabelaRowChanging != null)) {
                    this.TabelaRowChanging(this, new TabelaRowChangeEvent(((TabelaRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is marked deleted. The row stays in Rows with state Deleted, so
            /// handlers must not read its current values.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TabelaRowDeleted != null)) {
                    this.TabelaRowDeleted(this, new TabelaRowChangeEvent(((TabelaRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion. The base RowDeleting handlers run before the typed
            /// TabelaRowDeleting event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TabelaRowDeleting != null)) {
                    this.TabelaRowDeleting(this, new TabelaRowChangeEvent(((TabelaRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection completely, unlike Delete, which
            /// leaves it in place marked Deleted. A removed row therefore produces no pending
            /// deletion.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemoveTabelaRow(TabelaRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table on its own. Its complex type holds a lax, optional,
            /// unbounded xs:any from the XSD namespace, followed by a required lax xs:any from the
            /// diffgram namespace, plus two fixed attributes naming the DataSet namespace and the
            /// table type. The full dataset schema is registered in xs with the same byte
            /// comparison that GetTypedDataSetSchema uses.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSKontejner ds = new DSKontejner();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 makes the XSD part optional, and decimal.MaxValue is how
                // XmlSchemaAny expresses an unbounded MaxOccurs.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 requires the diffgram part, and MaxOccurs keeps its default of one
                // occurrence.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed attribute values tie the XML to this DataSet's namespace and the
                // TabelaDataTable type name, which a reader can use to pick the matching typed
                // table.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TabelaDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // A full DSKontejner schema is registered, not one for the table alone, using the
                // same lookup and compare-or-add steps as the dataset provider.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        /// Typed row. Each property reads or writes one column through the cached column fields of
        /// its table. Getters turn the InvalidCastException raised by a DBNull value into a
        /// StrongTypingException, so callers should check the matching Is...Null method first.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TabelaRow : DataRow {
            
            /// <summary>
            /// The owning table, cached once at construction. All accessors go through its column
            /// properties rather than through column names.
            /// </summary>
            private TabelaDataTable tableTabela;
            
            [DebuggerNonUserCodeAttribute()]
            internal TabelaRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast is valid because rows are built only through
                // TabelaDataTable.NewRowFromBuilder.
                this.tableTabela = ((TabelaDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads the current value and unboxes it to int. A DBNull value cannot be unboxed, so
            /// the InvalidCastException becomes a StrongTypingException whose message names the
            /// column. For example, after SetKON_IdNull, reading KON_Id throws, while IsKON_IdNull
            /// returns true.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public int KON_Id {
                get {
                    try {
                        return ((int)(this[this.tableTabela.KON_IdColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_Id\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// String getters also throw on DBNull, because DBNull cannot be cast to string; they
            /// never return null for a missing value. Setting the property to null is a separate
            /// case from SetKON_BarcodeNull, which stores DBNull explicitly.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public string KON_Barcode {
                get {
                    try {
                        return ((string)(this[this.tableTabela.KON_BarcodeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_Barcode\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_BarcodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Int getter for the document number column. An empty value throws a
            /// StrongTypingException, as with KON_Id.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public int KON_BrojDokumenta {
                get {
                    try {
                        return ((int)(this[this.tableTabela.KON_BrojDokumentaColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_BrojDokumenta\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_BrojDokumentaColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public int KON_IdPoslovnicaPunjenja {
                get {
                    try {
                        return ((int)(this[this.tableTabela.KON_IdPoslovnicaPunjenjaColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_IdPoslovnicaPunjenja\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_IdPoslovnicaPunjenjaColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public int KON_IdPoslovnicaVadenja {
                get {
                    try {
                        return ((int)(this[this.tableTabela.KON_IdPoslovnicaVadenjaColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_IdPoslovnicaVadenja\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_IdPoslovnicaVadenjaColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime getters behave the same way: a DBNull value throws a StrongTypingException
            /// rather than returning DateTime.MinValue or any other default.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public System.DateTime KON_VrijemePunjenja {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTabela.KON_VrijemePunjenjaColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_VrijemePunjenja\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_VrijemePunjenjaColumn] = value;
                }
            }
            
            /// <summary>
            /// As with KON_VrijemePunjenja, an empty value throws, so IsKON_VrijemeVadenjaNull
            /// should be checked first.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public System.DateTime KON_VrijemeVadenja {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTabela.KON_VrijemeVadenjaColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_VrijemeVadenja\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_VrijemeVadenjaColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string KON_Napomena {
                get {
                    try {
                        return ((string)(this[this.tableTabela.KON_NapomenaColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_Napomena\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_NapomenaColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime accessor for the scanning time column; DBNull handling is the same as for
            /// the other DateTime columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public System.DateTime KON_VrijemeSkeniranja {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTabela.KON_VrijemeSkeniranjaColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_VrijemeSkeniranja\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_VrijemeSkeniranjaColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public int KON_IdDjelatnik {
                get {
                    try {
                        return ((int)(this[this.tableTabela.KON_IdDjelatnikColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_IdDjelatnik\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_IdDjelatnikColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public int KON_IdVoziloKurir {
                get {
                    try {
                        return ((int)(this[this.tableTabela.KON_IdVoziloKurirColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_IdVoziloKurir\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_IdVoziloKurirColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public int KON_IdPoslovnicaSkeniranja {
                get {
                    try {
                        return ((int)(this[this.tableTabela.KON_IdPoslovnicaSkeniranjaColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_IdPoslovnicaSkeniranja\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_IdPoslovnicaSkeniranjaColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public int KON_IdPoslovnicaDruga {
                get {
                    try {
                        return ((int)(this[this.tableTabela.KON_IdPoslovnicaDrugaColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_IdPoslovnicaDruga\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_IdPoslovnicaDrugaColumn] = value;
                }
            }
            
            /// <summary>
            /// The setter writes through the column, so a value longer than the column's MaxLength
            /// of 1 is rejected with an exception at assignment.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public string KON_Stanje {
                get {
                    try {
                        return ((string)(this[this.tableTabela.KON_StanjeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_Stanje\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_StanjeColumn] = value;
                }
            }
            
            /// <summary>
            /// The setter is limited by MaxLength 3; for example, a four-character value is
            /// rejected and the row keeps its previous value.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public string KON_IdStatus {
                get {
                    try {
                        return ((string)(this[this.tableTabela.KON_IdStatusColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KON_IdStatus\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.KON_IdStatusColumn] = value;
                }
            }
            
            /// <summary>
            /// Barkod is a column of its own, separate from KON_Barcode; the two are read and
            /// written independently.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public string Barkod {
                get {
                    try {
                        return ((string)(this[this.tableTabela.BarkodColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Barkod\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.BarkodColumn] = value;
                }
            }
            
            /// <summary>
            /// Int getter; an empty count throws rather than reading as 0.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public int BrojStavki {
                get {
                    try {
                        return ((int)(this[this.tableTabela.BrojStavkiColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BrojStavki\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.BrojStavkiColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string PoslovnicaPunjenja {
                get {
                    try {
                        return ((string)(this[this.tableTabela.PoslovnicaPunjenjaColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PoslovnicaPunjenja\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.PoslovnicaPunjenjaColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string PoslovnicaVadenja {
                get {
                    try {
                        return ((string)(this[this.tableTabela.PoslovnicaVadenjaColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PoslovnicaVadenja\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.PoslovnicaVadenjaColumn] = value;
                }
            }
            
            /// <summary>
            /// The PKO_ properties read the columns of the same names; nothing in this class copies
            /// values between them and their KON_ counterparts.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public int PKO_IdVoziloKurir {
                get {
                    try {
                        return ((int)(this[this.tableTabela.PKO_IdVoziloKurirColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PKO_IdVoziloKurir\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.PKO_IdVoziloKurirColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public int PKO_IdPoslovnicaDruga {
                get {
                    try {
                        return ((int)(this[this.tableTabela.PKO_IdPoslovnicaDrugaColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PKO_IdPoslovnicaDruga\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.PKO_IdPoslovnicaDrugaColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public int PKO_IdPoslovnicaSkeniranja {
                get {
                    try {
                        return ((int)(this[this.tableTabela.PKO_IdPoslovnicaSkeniranjaColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PKO_IdPoslovnicaSkeniranja\' in table \'Tabela\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabela.PKO_IdPoslovnicaSkeniranjaColumn] = value;
                }
            }
            
            /// <summary>
            /// Each Is...Null method tests the current value for DBNull through DataRow.IsNull, and
            /// each Set...Null method writes Convert.DBNull, which the typed setters cannot do
            /// because they take non-nullable values for int and DateTime columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_IdNull() {
                return this.IsNull(this.tableTabela.KON_IdColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_IdNull() {
                this[this.tableTabela.KON_IdColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_BarcodeNull() {
                return this.IsNull(this.tableTabela.KON_BarcodeColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_BarcodeNull() {
                this[this.tableTabela.KON_BarcodeColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_BrojDokumentaNull() {
                return this.IsNull(this.tableTabela.KON_BrojDokumentaColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_BrojDokumentaNull() {
                this[this.tableTabela.KON_BrojDokumentaColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_IdPoslovnicaPunjenjaNull() {
                return this.IsNull(this.tableTabela.KON_IdPoslovnicaPunjenjaColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_IdPoslovnicaPunjenjaNull() {
                this[this.tableTabela.KON_IdPoslovnicaPunjenjaColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_IdPoslovnicaVadenjaNull() {
                return this.IsNull(this.tableTabela.KON_IdPoslovnicaVadenjaColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_IdPoslovnicaVadenjaNull() {
                this[this.tableTabela.KON_IdPoslovnicaVadenjaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Should be checked before reading KON_VrijemePunjenja, whose getter throws on DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_VrijemePunjenjaNull() {
                return this.IsNull(this.tableTabela.KON_VrijemePunjenjaColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_VrijemePunjenjaNull() {
                this[this.tableTabela.KON_VrijemePunjenjaColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_VrijemeVadenjaNull() {
                return this.IsNull(this.tableTabela.KON_VrijemeVadenjaColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_VrijemeVadenjaNull() {
                this[this.tableTabela.KON_VrijemeVadenjaColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_NapomenaNull() {
                return this.IsNull(this.tableTabela.KON_NapomenaColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_NapomenaNull() {
                this[this.tableTabela.KON_NapomenaColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_VrijemeSkeniranjaNull() {
                return this.IsNull(this.tableTabela.KON_VrijemeSkeniranjaColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_VrijemeSkeniranjaNull() {
                this[this.tableTabela.KON_VrijemeSkeniranjaColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_IdDjelatnikNull() {
                return this.IsNull(this.tableTabela.KON_IdDjelatnikColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_IdDjelatnikNull() {
                this[this.tableTabela.KON_IdDjelatnikColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_IdVoziloKurirNull() {
                return this.IsNull(this.tableTabela.KON_IdVoziloKurirColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_IdVoziloKurirNull() {
                this[this.tableTabela.KON_IdVoziloKurirColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_IdPoslovnicaSkeniranjaNull() {
                return this.IsNull(this.tableTabela.KON_IdPoslovnicaSkeniranjaColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_IdPoslovnicaSkeniranjaNull() {
                this[this.tableTabela.KON_IdPoslovnicaSkeniranjaColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_IdPoslovnicaDrugaNull() {
                return this.IsNull(this.tableTabela.KON_IdPoslovnicaDrugaColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_IdPoslovnicaDrugaNull() {
                this[this.tableTabela.KON_IdPoslovnicaDrugaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A DBNull state is distinct from an empty string: an empty string passes this check,
            /// and the getter then returns it.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_StanjeNull() {
                return this.IsNull(this.tableTabela.KON_StanjeColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_StanjeNull() {
                this[this.tableTabela.KON_StanjeColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsKON_IdStatusNull() {
                return this.IsNull(this.tableTabela.KON_IdStatusColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetKON_IdStatusNull() {
                this[this.tableTabela.KON_IdStatusColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsBarkodNull() {
                return this.IsNull(this.tableTabela.BarkodColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetBarkodNull() {
                this[this.tableTabela.BarkodColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets callers tell a missing count apart from a stored 0 before calling the
            /// BrojStavki getter.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public bool IsBrojStavkiNull() {
                return this.IsNull(this.tableTabela.BrojStavkiColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetBrojStavkiNull() {
                this[this.tableTabela.BrojStavkiColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsPoslovnicaPunjenjaNull() {
                return this.IsNull(this.tableTabela.PoslovnicaPunjenjaColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetPoslovnicaPunjenjaNull() {
                this[this.tableTabela.PoslovnicaPunjenjaColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsPoslovnicaVadenjaNull() {
                return this.IsNull(this.tableTabela.PoslovnicaVadenjaColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetPoslovnicaVadenjaNull() {
                this[this.tableTabela.PoslovnicaVadenjaColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsPKO_IdVoziloKurirNull() {
                return this.IsNull(this.tableTabela.PKO_IdVoziloKurirColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetPKO_IdVoziloKurirNull() {
                this[this.tableTabela.PKO_IdVoziloKurirColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsPKO_IdPoslovnicaDrugaNull() {
                return this.IsNull(this.tableTabela.PKO_IdPoslovnicaDrugaColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetPKO_IdPoslovnicaDrugaNull() {
                this[this.tableTabela.PKO_IdPoslovnicaDrugaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This is the last of the pairs; every column of the table has one Is...Null and one
            /// Set...Null method.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public bool IsPKO_IdPoslovnicaSkeniranjaNull() {
                return this.IsNull(this.tableTabela.PKO_IdPoslovnicaSkeniranjaColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetPKO_IdPoslovnicaSkeniranjaNull() {
                this[this.tableTabela.PKO_IdPoslovnicaSkeniranjaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event arguments for the four typed row events. They capture the row and the
        /// DataRowAction from the base event and expose them read-only.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TabelaRowChangeEvent : EventArgs {
            
            private TabelaRow eventRow;
            
            private DataRowAction eventAction;
            
            [DebuggerNonUserCodeAttribute()]
            public TabelaRowChangeEvent(TabelaRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public TabelaRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Signature for the TabelaRowChanging, TabelaRowChanged, TabelaRowDeleting and
        /// TabelaRowDeleted events; the sender is the TabelaDataTable that raised the event.
        /// </summary>
        public delegate void TabelaRowChangeEventHandler(object sender, TabelaRowChangeEvent e);
    }
}
