/*
 * Copies a native 4x4 matrix into a new managed float[4,4], one element at a time.
 */
namespace Galberio.NET
{
    internal static class MatrixConverter
    {
        public static unsafe float[,] ToFloatArray2D(NativeMatrix* matrix)
        {
            float[,] array = new float[4, 4];
            for(ulong row = 0; row < 4; row++)
            {
                for(ulong col = 0; col < 4; col++)
                {
                    // Dereferencing copies the value, so the array does not point into native
                    // memory.
                    array[row, col] = *Module1.GetFloatMatrixElement(matrix, row, col);
                }
            }

            return array;
        }
    }
}
