/*
 * Four byte levels, from Brak at 0 up to Administrator at 3.
 */
namespace Display.PUEHY
{
    public enum EPermission : byte
    {
        Brak,
        Operator,
        Operator_zaawansowany,
        Administrator
    }
}
