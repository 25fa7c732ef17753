#pragma warning disable 1591

namespace BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSPosiljke : global::System.Data.DataSet {
        
        /// <summary>
        /// Handler signature for GM_Posiljke row changes; e carries both the typed row and the
        /// DataRowAction, so a handler can tell an add from a change or a delete without looking
        /// the row up again or casting it.
        /// </summary>
        public delegate void GM_PosiljkeRowChangeEventHandler(object sender, GM_PosiljkeRowChangeEvent e);
        
        /// <summary>
        /// Same shape as the GM_Posiljke handler, but typed to GM_Paketi_PosiljkeRowChangeEvent, so
        /// subscribers receive a GM_Paketi_PosiljkeRow directly instead of a plain DataRow.
        /// </summary>
        public delegate void GM_Paketi_PosiljkeRowChangeEventHandler(object sender, GM_Paketi_PosiljkeRowChangeEvent e);
        
        /// <summary>
        /// Handler type for GM_Struktura_Cijene row changes; its argument class below stores the
        /// row and the action and exposes them read-only.
        /// </summary>
        public delegate void GM_Struktura_CijeneRowChangeEventHandler(object sender, GM_Struktura_CijeneRowChangeEvent e);

        public partial class GM_Paketi_PosiljkeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// DebuggerNonUserCode makes the debugger step over these accessors when Just My Code
            /// is on, so stepping into a property read goes straight back to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPA_IzmjerenaTezina
            {
                get
                {
                    try
                    {
                        // The indexer returns object, and unboxing to decimal succeeds only when
                        // the cell holds a boxed decimal; a DBNull cell makes this cast throw
                        // InvalidCastException, which the catch below handles.
                        return ((decimal)(this[this.tableGM_Paketi_Posiljke.CPA_IzmjerenaTezinaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // Rethrows as StrongTypingException with the cast failure as the inner
                        // exception; for example, after SetCPA_IzmjerenaTezinaNull() a read of
                        // this property ends here instead of returning 0.
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_IzmjerenaTezina\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes through the DataRow indexer, so the DataColumn converts and checks
                    // the value and the table's column-change events fire; on an attached
                    // Unchanged row outside an explicit edit, the RowState becomes Modified.
                    this[this.tableGM_Paketi_Posiljke.CPA_IzmjerenaTezinaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPA_ProcjenjenaTezina
            {
                get
                {
                    try
                    {
                        // Zero is a real value and not an empty cell: after CPA_ProcjenjenaTezina
                        // = 0m, IsCPA_ProcjenjenaTezinaNull() returns false and this getter
                        // returns 0 without throwing.
                        return ((decimal)(this[this.tableGM_Paketi_Posiljke.CPA_ProcjenjenaTezinaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_ProcjenjenaTezina\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableGM_Paketi_Posiljke.CPA_ProcjenjenaTezinaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPA_Tezina
            {
                get
                {
                    try
                    {
                        // CPA_Tezina, CPA_IzmjerenaTezina and CPA_ProcjenjenaTezina are separate
                        // cells; nothing in this class computes one from another, so writing one
                        // leaves the other two unchanged.
                        return ((decimal)(this[this.tableGM_Paketi_Posiljke.CPA_TezinaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_Tezina\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableGM_Paketi_Posiljke.CPA_TezinaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPA_Volumen
            {
                get
                {
                    try
                    {
                        // CPA_Volumen is stored on its own; setting CPA_VolumenX, CPA_VolumenY or
                        // CPA_VolumenZ does not update it here, and reading it never recomputes it
                        // from them.
                        return ((decimal)(this[this.tableGM_Paketi_Posiljke.CPA_VolumenColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_Volumen\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableGM_Paketi_Posiljke.CPA_VolumenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPA_VolumenX
            {
                get
                {
                    try
                    {
                        // Same unboxing as the other decimal properties; an empty X cell throws
                        // rather than yielding 0, so any caller that multiplies or compares the
                        // three extents must test each one with IsCPA_VolumenXNull() and its
                        // siblings first.
                        return ((decimal)(this[this.tableGM_Paketi_Posiljke.CPA_VolumenXColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_VolumenX\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableGM_Paketi_Posiljke.CPA_VolumenXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPA_VolumenY
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableGM_Paketi_Posiljke.CPA_VolumenYColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_VolumenY\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableGM_Paketi_Posiljke.CPA_VolumenYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPA_VolumenZ
            {
                get
                {
                    try
                    {
                        // The Z extent follows the same rule; for a row where only X and Y were
                        // ever set, reading this property throws StrongTypingException.
                        return ((decimal)(this[this.tableGM_Paketi_Posiljke.CPA_VolumenZColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_VolumenZ\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableGM_Paketi_Posiljke.CPA_VolumenZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CPA_VrijemeSkeniranja
            {
                get
                {
                    try
                    {
                        // DateTime is a value type, so an empty cell cannot come back as
                        // default(DateTime) or MinValue; the unboxing fails and the getter throws,
                        // and IsCPA_VrijemeSkeniranjaNull() is the way to detect a missing scan
                        // time.
                        return ((global::System.DateTime)(this[this.tableGM_Paketi_Posiljke.CPA_VrijemeSkeniranjaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_VrijemeSkeniranja\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableGM_Paketi_Posiljke.CPA_VrijemeSkeniranjaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPA_IdDjelatnik
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableGM_Paketi_Posiljke.CPA_IdDjelatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_IdDjelatnik\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableGM_Paketi_Posiljke.CPA_IdDjelatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPA_IdPoslovnicaSkeniranja
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableGM_Paketi_Posiljke.CPA_IdPoslovnicaSkeniranjaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_IdPoslovnicaSkeniranja\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableGM_Paketi_Posiljke.CPA_IdPoslovnicaSkeniranjaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPA_IdVoziloKurir
            {
                get
                {
                    try
                    {
                        // Although string is a reference type, an empty cell does not read back as
                        // null: casting DBNull to string throws InvalidCastException, so this
                        // getter throws too.
                        return ((string)(this[this.tableGM_Paketi_Posiljke.CPA_IdVoziloKurirColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_IdVoziloKurir\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    // A string assigned here is stored as given; to mark the cell empty use
                    // SetCPA_IdVoziloKurirNull(), which stores DBNull explicitly.
                    this[this.tableGM_Paketi_Posiljke.CPA_IdVoziloKurirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPA_IdPoslovnicaDruga
            {
                get
                {
                    try
                    {
                        // Like the other int properties, this getter throws on an empty cell;
                        // check IsCPA_IdPoslovnicaDrugaNull() before reading it.
                        return ((int)(this[this.tableGM_Paketi_Posiljke.CPA_IdPoslovnicaDrugaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_IdPoslovnicaDruga\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableGM_Paketi_Posiljke.CPA_IdPoslovnicaDrugaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CPA_Flat
            {
                get
                {
                    try
                    {
                        // CPA_Flat has three states, true, false or DBNull; reading the third
                        // throws, so a plain if (row.CPA_Flat) on an empty cell raises
                        // StrongTypingException instead of treating it as false.
                        return ((bool)(this[this.tableGM_Paketi_Posiljke.CPA_FlatColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_Flat\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableGM_Paketi_Posiljke.CPA_FlatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPA_IdStatus
            {
                get
                {
                    try
                    {
                        // The status value is read as a string, and an empty cell throws exactly
                        // as it does for CPA_IdVoziloKurir.
                        return ((string)(this[this.tableGM_Paketi_Posiljke.CPA_IdStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_IdStatus\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableGM_Paketi_Posiljke.CPA_IdStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CPA_VrijemeVaganja
            {
                get
                {
                    try
                    {
                        // The weighing time is a separate cell from CPA_VrijemeSkeniranja; writing
                        // one leaves the other unchanged.
                        return ((global::System.DateTime)(this[this.tableGM_Paketi_Posiljke.CPA_VrijemeVaganjaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_VrijemeVaganja\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableGM_Paketi_Posiljke.CPA_VrijemeVaganjaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_IdNull() {
                // DataRow.IsNull(DataColumn) returns true when the cell holds DBNull and throws
                // nothing, so it is the cheap guard to call before any getter.
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_IdNull() {
                // Convert.DBNull is the DBNull.Value singleton; after this store IsCPA_IdNull()
                // returns true, and if the column disallows DBNull the DataColumn rejects the
                // assignment with an exception.
                this[this.tableGM_Paketi_Posiljke.CPA_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_IdPosiljkeNull() {
                // Lets callers test for an absent CPA_IdPosiljke cell before reading it through
                // the indexer.
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_IdPosiljkeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_IdPosiljkeNull() {
                // Empties the CPA_IdPosiljke cell; this passes through the same column checks and
                // change events as a normal setter.
                this[this.tableGM_Paketi_Posiljke.CPA_IdPosiljkeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_IdGradRuteNull() {
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_IdGradRuteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_IdGradRuteNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_IdGradRuteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_BarcodePaketaNull() {
                // True when the barcode cell holds DBNull; an empty string is a stored value and
                // makes this return false.
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_BarcodePaketaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_BarcodePaketaNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_BarcodePaketaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_IzmjerenaTezinaNull() {
                // Trace: CPA_IzmjerenaTezina = 2.5m makes this return false and the getter return
                // 2.5; SetCPA_IzmjerenaTezinaNull() then makes it return true, and the getter
                // throws.
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_IzmjerenaTezinaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_IzmjerenaTezinaNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_IzmjerenaTezinaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_ProcjenjenaTezinaNull() {
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_ProcjenjenaTezinaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_ProcjenjenaTezinaNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_ProcjenjenaTezinaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_TezinaNull() {
                // Guards the CPA_Tezina getter; true means the next read would throw
                // StrongTypingException.
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_TezinaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_TezinaNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_TezinaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_VolumenNull() {
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_VolumenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_VolumenNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_VolumenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_VolumenXNull() {
                // Each extent has its own null test, so a row can hold X and Y with Z still empty;
                // test all three before using them together.
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_VolumenXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_VolumenXNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_VolumenXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_VolumenYNull() {
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_VolumenYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_VolumenYNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_VolumenYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_VolumenZNull() {
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_VolumenZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_VolumenZNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_VolumenZColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_VrijemeSkeniranjaNull() {
                // Returns true for an unscanned cell; there is no DateTime sentinel to compare
                // against, because the getter cannot return one.
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_VrijemeSkeniranjaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_VrijemeSkeniranjaNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_VrijemeSkeniranjaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_IdDjelatnikNull() {
                // Tells an empty CPA_IdDjelatnik cell apart from a stored 0, which the int getter
                // alone cannot do.
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_IdDjelatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_IdDjelatnikNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_IdDjelatnikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_IdPoslovnicaSkeniranjaNull() {
                // Same guard for CPA_IdPoslovnicaSkeniranja; a false result means the int getter
                // will return the stored value.
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_IdPoslovnicaSkeniranjaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_IdPoslovnicaSkeniranjaNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_IdPoslovnicaSkeniranjaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_IdVoziloKurirNull() {
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_IdVoziloKurirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_IdVoziloKurirNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_IdVoziloKurirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_IdPoslovnicaDrugaNull() {
                // Guards the CPA_IdPoslovnicaDruga getter; an empty cell and a stored 0 stay
                // distinct.
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_IdPoslovnicaDrugaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_IdPoslovnicaDrugaNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_IdPoslovnicaDrugaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_FlatNull() {
                // Detects the third state of CPA_Flat, which the bool getter cannot report without
                // throwing.
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_FlatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_FlatNull() {
                // Returns CPA_Flat to its empty state; this is different from writing false.
                this[this.tableGM_Paketi_Posiljke.CPA_FlatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_IdStatusNull() {
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_IdStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_IdStatusNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_IdStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPA_VrijemeVaganjaNull() {
                // Guards the CPA_VrijemeVaganja getter; it can be true while CPA_VrijemeSkeniranja
                // holds a value, because the two cells are independent.
                return this.IsNull(this.tableGM_Paketi_Posiljke.CPA_VrijemeVaganjaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPA_VrijemeVaganjaNull() {
                this[this.tableGM_Paketi_Posiljke.CPA_VrijemeVaganjaColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GM_PosiljkeRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Set only by the constructor and exposed read-only, so every handler that receives
            /// the same argument object sees the same row.
            /// </summary>
            private GM_PosiljkeRow eventRow;
            
            /// <summary>
            /// The DataRowAction that triggered the event; like the row, it cannot change after
            /// construction.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_PosiljkeRowChangeEvent(GM_PosiljkeRow row, global::System.Data.DataRowAction action) {
                // Stores the row reference, not a copy, so a handler reading e.Row sees the live
                // row, including edits made after the event was raised.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_PosiljkeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    // Lets a handler branch on the cause, for example treating
                    // DataRowAction.Delete differently from Add or Change.
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GM_Paketi_PosiljkeRowChangeEvent : global::System.EventArgs {
            
            private GM_Paketi_PosiljkeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_Paketi_PosiljkeRowChangeEvent(GM_Paketi_PosiljkeRow row, global::System.Data.DataRowAction action) {
                // As with the GM_Posiljke arguments, the row is kept by reference, so changes to
                // it after the event stay visible through Row.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_Paketi_PosiljkeRow Row {
                get {
                    // Returns the exact GM_Paketi_PosiljkeRow instance given to the constructor,
                    // already typed, so its properties can be read without a cast.
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    // The action that caused the change; a handler reacting to
                    // DataRowAction.Delete should not read the row's cells through the typed
                    // getters.
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GM_Struktura_CijeneRowChangeEvent : global::System.EventArgs {
            
            private GM_Struktura_CijeneRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_Struktura_CijeneRowChangeEvent(GM_Struktura_CijeneRow row, global::System.Data.DataRowAction action) {
                // Stores the arguments without checking them; a null row passed here reaches
                // handlers unchanged as a null Row.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_Struktura_CijeneRow Row {
                get {
                    // Hands back the stored GM_Struktura_CijeneRow reference exactly as given to
                    // the constructor.
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    // Returns the DataRowAction captured at construction, which tells the handler
                    // how the GM_Struktura_Cijene row changed.
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
