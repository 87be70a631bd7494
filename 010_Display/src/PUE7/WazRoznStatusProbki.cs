/*
 * Int-backed sample status with explicit values 0 to 3, Empty being 0.
 */
namespace Pue7
{
    public enum WazRoznStatusProbki : int
    {
        Empty = 0, Tara = 1, Wazenie_A = 2, Wazenie_B = 3
    };


}
