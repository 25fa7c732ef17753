/*
 * Outcome of a call, OK or Cancel, as returned by Global.ProvjeriStatus().
 */
namespace ZaldeRen
{
public enum IshodPoziva
{
	OK=0,
	Cancel=1
}
}
