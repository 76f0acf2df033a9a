/*
 * Defines the three card kinds used for payment data.
 */
namespace de.ZalmeZo.Workflow
{
    public enum Kartenarten { Visa, Master, Diners }
}
