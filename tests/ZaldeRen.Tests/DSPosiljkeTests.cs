/*
 * Checks that Copy() of the typed DSPosiljke and DSNalozi sets returns the same typed class, with
 * its typed table properties pointing at the copied tables. Through those properties the tests
 * write the header row's id into every child row of the copy, then count the children with that
 * id. A middle test checks two cases of the object overloads of PomocneFn.SafeSqlParameter.
 */
using System.Data;
using BO;
using Xunit;

// DAccess.UnosPosiljka/UnosNalog work on Copy() of the DataSet: the copy must keep its tables bound and
// its rows typed, so that the new id can be written into the package and price rows.
public class DSPosiljkeTests
{
    [Fact]
    public void CopyOfDSPosiljkeKeepsTablesBoundAndRowsTyped()
    {
        // The header gets id 7, with two package rows and one price row whose foreign keys start
        // as DBNull.
        DSPosiljke ds = new DSPosiljke();
        DSPosiljke.GM_PosiljkeRow p = ds.GM_Posiljke.NewGM_PosiljkeRow();
        p.CPO_Id = 7;
        ds.GM_Posiljke.AddGM_PosiljkeRow(p);
        ds.GM_Paketi_Posiljke.Rows.Add(ds.GM_Paketi_Posiljke.NewRow());
        ds.GM_Paketi_Posiljke.Rows.Add(ds.GM_Paketi_Posiljke.NewRow());
        ds.GM_Struktura_Cijene.Rows.Add(ds.GM_Struktura_Cijene.NewRow());

        DSPosiljke c = (DSPosiljke)ds.Copy();
        // Assert.Same shows the typed property returns the copy's own table, not a stale or empty
        // one.
        Assert.Same(c.Tables["GM_Posiljke"], c.GM_Posiljke);
        Assert.Same(c.Tables["GM_Paketi_Posiljke"], c.GM_Paketi_Posiljke);
        Assert.Same(c.Tables["GM_Struktura_Cijene"], c.GM_Struktura_Cijene);
        DSPosiljke.GM_PosiljkeRow r = c.GM_Posiljke[0];
        // Typed setters on the copy's rows would fail if Copy returned untyped rows.
        foreach (DSPosiljke.GM_Paketi_PosiljkeRow row in c.GM_Paketi_Posiljke)
            row.CPA_IdPosiljke = r.CPO_Id;
        foreach (DSPosiljke.GM_Struktura_CijeneRow row in c.GM_Struktura_Cijene)
            row.CSC_IdPosiljke = r.CPO_Id;
        Assert.Equal(2, c.GM_Paketi_Posiljke.Select("CPA_IdPosiljke = 7").Length);
        Assert.Single(c.GM_Struktura_Cijene.Select("CSC_IdPosiljke = 7"));
        // The original's package row stays DBNull, so the id was written only into the copy.
        Assert.True(ds.GM_Paketi_Posiljke.Rows[0].IsNull("CPA_IdPosiljke"));
    }

    // DAccess sends each Parametar's value through SafeSqlParameter: null as DBNull, unmatched types as they are.
    [Fact]
    public void SafeSqlParameterSendsNullAsDBNullAndOtherTypesAsTheyAre()
    {
        // A null object goes through the one-argument overload and is sent as DBNull.
        Assert.Equal(System.DBNull.Value, DataAccess.PomocneFn.SafeSqlParameter((object)null, true).Value);
        // A byte matches no typed overload and is passed through as the same byte value.
        Assert.Equal((byte)3, DataAccess.PomocneFn.SafeSqlParameter((object)(byte)3, false).Value);
    }

    [Fact]
    public void CopyOfDSNaloziKeepsTablesBoundAndRowsTyped()
    {
        // DSNalozi has one child table, so the id 9 written into its single price row is found
        // once.
        DSNalozi ds = new DSNalozi();
        DSNalozi.GM_NaloziRow n = ds.GM_Nalozi.NewGM_NaloziRow();
        n.CNA_Id = 9;
        ds.GM_Nalozi.Rows.Add(n);
        ds.GM_Struktura_Cijene.Rows.Add(ds.GM_Struktura_Cijene.NewRow());

        DSNalozi c = (DSNalozi)ds.Copy();
        Assert.Same(c.Tables["GM_Nalozi"], c.GM_Nalozi);
        Assert.Same(c.Tables["GM_Struktura_Cijene"], c.GM_Struktura_Cijene);
        foreach (DSNalozi.GM_Struktura_CijeneRow row in c.GM_Struktura_Cijene)
            row.CSN_IdNaloga = c.GM_Nalozi[0].CNA_Id;
        Assert.Single(c.GM_Struktura_Cijene.Select("CSN_IdNaloga = 9"));
    }
}
