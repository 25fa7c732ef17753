/*
 * Two form states, Novi (0) and Postojeci (1), as integer-backed values.
 */
namespace ZaldeRen
{
public enum StanjaForme
{
	Novi = 0,
	Postojeci = 1
}
}
