using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Xml;
using System.Xml.Serialization;

namespace BO
{
    using System;

    [Serializable, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0"), DesignerCategory("code"), ToolboxItem(true), XmlSchemaProvider("GetTypedDataSetSchema"), XmlRoot("DSConfig"), HelpKeyword("vs.data.DataSet")]
    public class DSConfig : DataSet
    {
        private TabelaDataTable tableTabela;
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [System.Diagnostics.DebuggerNonUserCode]
        public DSConfig()
        {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler e = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += e;
            this.Relations.CollectionChanged += e;
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected DSConfig(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context, false)
        {
            System.ComponentModel.CollectionChangeEventHandler e;
            if (this.IsBinarySerialized(info, context))
            {
                this.InitVars(false);
                e = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += e;
                this.Relations.CollectionChanged += e;
            }
            else
            {
                string xsdSchema = (string) info.GetValue("XmlSchema", typeof(string));
                if (this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
                {
                    DataSet set = new DataSet();
                    set.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(xsdSchema)));
                    if (set.Tables["Tabela"] != null)
                    {
                        this.Tables.Add(new TabelaDataTable(set.Tables["Tabela"]));
                    }
                    this.DataSetName = set.DataSetName;
                    this.Prefix = set.Prefix;
                    this.Namespace = set.Namespace;
                    this.Locale = set.Locale;
                    this.CaseSensitive = set.CaseSensitive;
                    this.EnforceConstraints = set.EnforceConstraints;
                    this.Merge(set, false, MissingSchemaAction.Add);
                    this.InitVars();
                }
                else
                {
                    this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(xsdSchema)));
                }
                this.GetSerializationData(info, context);
                System.ComponentModel.CollectionChangeEventHandler handler2 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += handler2;
                this.Relations.CollectionChanged += handler2;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), System.Diagnostics.DebuggerNonUserCode, Browsable(false)]
        public TabelaDataTable Tabela
        {
            get
            {
                return this.tableTabela;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode, DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
        public override SchemaSerializationMode SchemaSerializationMode
        {
            get
            {
                return this._schemaSerializationMode;
            }
            set
            {
                this._schemaSerializationMode = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTableCollection Tables
        {
            get
            {
                return base.Tables;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.Diagnostics.DebuggerNonUserCode]
        public DataRelationCollection Relations
        {
            get
            {
                return base.Relations;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override DataSet Clone()
        {
            DSConfig config = (DSConfig) base.Clone();
            config.InitVars();
            config.SchemaSerializationMode = this.SchemaSerializationMode;
            return config;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void ReadXmlSerializable(XmlReader reader)
        {
            if (this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
            {
                this.Reset();
                DataSet dataSet = new DataSet();
                dataSet.ReadXml(reader);
                if (dataSet.Tables["Tabela"] != null)
                {
                    this.Tables.Add(new TabelaDataTable(dataSet.Tables["Tabela"]));
                }
                this.DataSetName = dataSet.DataSetName;
                this.Prefix = dataSet.Prefix;
                this.Namespace = dataSet.Namespace;
                this.Locale = dataSet.Locale;
                this.CaseSensitive = dataSet.CaseSensitive;
                this.EnforceConstraints = dataSet.EnforceConstraints;
                this.Merge(dataSet, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            System.IO.MemoryStream w = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(w, null));
            w.Position = 0L;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(w), null);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal void InitVars()
        {
            this.InitVars(true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal void InitVars(bool initTable)
        {
            this.tableTabela = (TabelaDataTable) base.Tables["Tabela"];
            if (initTable && (this.tableTabela != null))
            {
                this.tableTabela.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitClass()
        {
            this.DataSetName = "DSConfig";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSConfig.xsd";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableTabela = new TabelaDataTable();
            this.Tables.Add(this.tableTabela);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private bool ShouldSerializeTabela()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {
            if (e.Action == System.ComponentModel.CollectionChangeAction.Remove)
            {
                this.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs)
        {
            DSConfig config = new DSConfig();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            System.Xml.Schema.XmlSchemaAny item = new System.Xml.Schema.XmlSchemaAny();
            item.Namespace = config.Namespace;
            sequence.Items.Add(item);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema schemaSerializable = config.GetSchemaSerializable();
            if (xs.Contains(schemaSerializable.TargetNamespace))
            {
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                System.IO.MemoryStream stream2 = new System.IO.MemoryStream();
                try
                {
                    System.Xml.Schema.XmlSchema schema2 = null;
                    schemaSerializable.Write(stream);
                    System.Collections.IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        schema2 = (System.Xml.Schema.XmlSchema) enumerator.Current;
                        stream2.SetLength(0L);
                        schema2.Write(stream2);
                        if (stream.Length == stream2.Length)
                        {
                            stream.Position = 0L;
                            stream2.Position = 0L;
                            while ((stream.Position != stream.Length) && (stream.ReadByte() == stream2.ReadByte()))
                            {
                            }
                            if (stream.Position == stream.Length)
                            {
                                return type;
                            }
                        }
                    }
                }
                finally
                {
                    if (stream != null)
                    {
                        stream.Close();
                    }
                    if (stream2 != null)
                    {
                        stream2.Close();
                    }
                }
            }
            xs.Add(schemaSerializable);
            return type;
        }

        [System.Serializable, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0"), XmlSchemaProvider("GetTypedTableSchema")]
        public class TabelaDataTable : DataTable, System.Collections.IEnumerable
        {
            private DataColumn columnCCO_Key;
            private DataColumn columnCCO_NumericValue;
            private DataColumn columnCCO_Napomena;
            private DataColumn columnCCO_ProvjeraZaduzenosti;
            private DSConfig.TabelaRowChangeEventHandler TabelaRowChangingEvent;
            private DSConfig.TabelaRowChangeEventHandler TabelaRowChangedEvent;
            private DSConfig.TabelaRowChangeEventHandler TabelaRowDeletingEvent;
            private DSConfig.TabelaRowChangeEventHandler TabelaRowDeletedEvent;

            public event DSConfig.TabelaRowChangeEventHandler TabelaRowChanged
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.TabelaRowChangedEvent = (DSConfig.TabelaRowChangeEventHandler) Delegate.Combine(this.TabelaRowChangedEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.TabelaRowChangedEvent = (DSConfig.TabelaRowChangeEventHandler) Delegate.Remove(this.TabelaRowChangedEvent, value);
                }
            }

            public event DSConfig.TabelaRowChangeEventHandler TabelaRowChanging
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.TabelaRowChangingEvent = (DSConfig.TabelaRowChangeEventHandler) Delegate.Combine(this.TabelaRowChangingEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.TabelaRowChangingEvent = (DSConfig.TabelaRowChangeEventHandler) Delegate.Remove(this.TabelaRowChangingEvent, value);
                }
            }

            public event DSConfig.TabelaRowChangeEventHandler TabelaRowDeleted
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.TabelaRowDeletedEvent = (DSConfig.TabelaRowChangeEventHandler) Delegate.Combine(this.TabelaRowDeletedEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.TabelaRowDeletedEvent = (DSConfig.TabelaRowChangeEventHandler) Delegate.Remove(this.TabelaRowDeletedEvent, value);
                }
            }

            public event DSConfig.TabelaRowChangeEventHandler TabelaRowDeleting
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.TabelaRowDeletingEvent = (DSConfig.TabelaRowChangeEventHandler) Delegate.Combine(this.TabelaRowDeletingEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.TabelaRowDeletingEvent = (DSConfig.TabelaRowChangeEventHandler) Delegate.Remove(this.TabelaRowDeletingEvent, value);
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public TabelaDataTable()
            {
                this.TableName = "Tabela";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal TabelaDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected TabelaDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public virtual System.Collections.IEnumerator GetEnumerator()
            {
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public override DataTable Clone()
            {
                DSConfig.TabelaDataTable table = (DSConfig.TabelaDataTable) base.Clone();
                table.InitVars();
                return table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new DSConfig.TabelaDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnCCO_Key = base.Columns["CCO_Key"];
                this.columnCCO_NumericValue = base.Columns["CCO_NumericValue"];
                this.columnCCO_Napomena = base.Columns["CCO_Napomena"];
                this.columnCCO_ProvjeraZaduzenosti = base.Columns["CCO_ProvjeraZaduzenosti"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnCCO_Key = new DataColumn("CCO_Key", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCCO_Key);
                this.columnCCO_NumericValue = new DataColumn("CCO_NumericValue", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCCO_NumericValue);
                this.columnCCO_Napomena = new DataColumn("CCO_Napomena", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCCO_Napomena);
                this.columnCCO_ProvjeraZaduzenosti = new DataColumn("CCO_ProvjeraZaduzenosti", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCCO_ProvjeraZaduzenosti);
                this.Constraints.Add(new UniqueConstraint("DSConfigKey1", new DataColumn[] { this.columnCCO_Key }, true));
                this.columnCCO_Key.AllowDBNull = false;
                this.columnCCO_Key.Unique = true;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DSConfig.TabelaRow NewTabelaRow()
            {
                return (DSConfig.TabelaRow) base.NewRow();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DSConfig.TabelaRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Type GetRowType()
            {
                return typeof(DSConfig.TabelaRow);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.TabelaRowChangedEvent != null)
                {
                    this.TabelaRowChangedEvent(this, new DSConfig.TabelaRowChangeEvent((DSConfig.TabelaRow) e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.TabelaRowChangingEvent != null)
                {
                    this.TabelaRowChangingEvent(this, new DSConfig.TabelaRowChangeEvent((DSConfig.TabelaRow) e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.TabelaRowDeletedEvent != null)
                {
                    this.TabelaRowDeletedEvent(this, new DSConfig.TabelaRowChangeEvent((DSConfig.TabelaRow) e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.TabelaRowDeletingEvent != null)
                {
                    this.TabelaRowDeletingEvent(this, new DSConfig.TabelaRowChangeEvent((DSConfig.TabelaRow) e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs)
            {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                DSConfig config = new DSConfig();
                System.Xml.Schema.XmlSchemaAny item = new System.Xml.Schema.XmlSchemaAny();
                item.Namespace = "http://www.w3.org/2001/XMLSchema";
                item.MinOccurs = new decimal(0);
                item.MaxOccurs = decimal.MaxValue;
                item.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(item);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute = new System.Xml.Schema.XmlSchemaAttribute();
                attribute.Name = "namespace";
                attribute.FixedValue = config.Namespace;
                type.Attributes.Add(attribute);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TabelaDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema schemaSerializable = config.GetSchemaSerializable();
                if (xs.Contains(schemaSerializable.TargetNamespace))
                {
                    System.IO.MemoryStream stream = new System.IO.MemoryStream();
                    System.IO.MemoryStream stream2 = new System.IO.MemoryStream();
                    try
                    {
                        System.Xml.Schema.XmlSchema schema2 = null;
                        schemaSerializable.Write(stream);
                        System.Collections.IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            schema2 = (System.Xml.Schema.XmlSchema) enumerator.Current;
                            stream2.SetLength(0L);
                            schema2.Write(stream2);
                            if (stream.Length == stream2.Length)
                            {
                                stream.Position = 0L;
                                stream2.Position = 0L;
                                while ((stream.Position != stream.Length) && (stream.ReadByte() == stream2.ReadByte()))
                                {
                                }
                                if (stream.Position == stream.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (stream != null)
                        {
                            stream.Close();
                        }
                        if (stream2 != null)
                        {
                            stream2.Close();
                        }
                    }
                }
                xs.Add(schemaSerializable);
                return type;
            }

            public DSConfig.TabelaRow this[int index]
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return (DSConfig.TabelaRow) base.Rows[index];
                }
            }

            [System.ComponentModel.Browsable(false), System.Diagnostics.DebuggerNonUserCode]
            public int Count
            {
                get
                {
                    return base.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn CCO_KeyColumn
            {
                get
                {
                    return this.columnCCO_Key;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn CCO_NumericValueColumn
            {
                get
                {
                    return this.columnCCO_NumericValue;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn CCO_NapomenaColumn
            {
                get
                {
                    return this.columnCCO_Napomena;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn CCO_ProvjeraZaduzenostiColumn
            {
                get
                {
                    return this.columnCCO_ProvjeraZaduzenosti;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void AddTabelaRow(DSConfig.TabelaRow row)
            {
                base.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DSConfig.TabelaRow AddTabelaRow(string CCO_Key, int CCO_NumericValue, string CCO_Napomena, bool CCO_ProvjeraZaduzenosti)
            {
                object[] itemArray = new object[] { CCO_Key, CCO_NumericValue, CCO_Napomena, CCO_ProvjeraZaduzenosti };
                DSConfig.TabelaRow row = (DSConfig.TabelaRow) base.NewRow();
                row.ItemArray = itemArray;
                base.Rows.Add(row);
                return row;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DSConfig.TabelaRow FindByCCO_Key(string CCO_Key)
            {
                return (DSConfig.TabelaRow) base.Rows.Find(new object[] { CCO_Key });
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemoveTabelaRow(DSConfig.TabelaRow row)
            {
                base.Rows.Remove(row);
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TabelaRow : DataRow
        {
            private DSConfig.TabelaDataTable tableTabela;

            [System.Diagnostics.DebuggerNonUserCode]
            internal TabelaRow(DataRowBuilder rb) : base(rb)
            {
                this.tableTabela = (DSConfig.TabelaDataTable) this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCCO_NumericValueNull()
            {
                return this.IsNull(this.tableTabela.CCO_NumericValueColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCCO_NumericValueNull()
            {
                this[this.tableTabela.CCO_NumericValueColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCCO_NapomenaNull()
            {
                return this.IsNull(this.tableTabela.CCO_NapomenaColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCCO_NapomenaNull()
            {
                this[this.tableTabela.CCO_NapomenaColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCCO_ProvjeraZaduzenostiNull()
            {
                return this.IsNull(this.tableTabela.CCO_ProvjeraZaduzenostiColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCCO_ProvjeraZaduzenostiNull()
            {
                this[this.tableTabela.CCO_ProvjeraZaduzenostiColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string CCO_Key
            {
                get
                {
                    return (string) this[this.tableTabela.CCO_KeyColumn];
                }
                set
                {
                    this[this.tableTabela.CCO_KeyColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int CCO_NumericValue
            {
                get
                {
                    try
                    {
                        return (int) this[this.tableTabela.CCO_NumericValueColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'CCO_NumericValue' in table 'Tabela' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTabela.CCO_NumericValueColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string CCO_Napomena
            {
                get
                {
                    try
                    {
                        return (string) this[this.tableTabela.CCO_NapomenaColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'CCO_Napomena' in table 'Tabela' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTabela.CCO_NapomenaColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool CCO_ProvjeraZaduzenosti
            {
                get
                {
                    try
                    {
                        return (bool) this[this.tableTabela.CCO_ProvjeraZaduzenostiColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'CCO_ProvjeraZaduzenosti' in table 'Tabela' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTabela.CCO_ProvjeraZaduzenostiColumn] = value;
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TabelaRowChangeEvent : System.EventArgs
        {
            private DSConfig.TabelaRow eventRow;
            private DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public TabelaRowChangeEvent(DSConfig.TabelaRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DSConfig.TabelaRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
        }

        public delegate void TabelaRowChangeEventHandler(object sender, DSConfig.TabelaRowChangeEvent e);
    }
}
