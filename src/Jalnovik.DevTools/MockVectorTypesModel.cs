/*
 * Holds one vector of each width over element type T; the vector data attribute's faker fills
 * every vector with one repeated generated value.
 */
using System.Runtime.Intrinsics;
using System.Numerics;

namespace Jalnovik.DevTools
{
    public class MockVectorTypesModel<T>
    {
        /// <summary>
        /// Unlike the fixed 64- to 512-bit vectors below, this one's length depends on the running
        /// hardware.
        /// </summary>
        public Vector<T> VectorProperty { get; set; }

        public Vector64<T> Vector64Property { get; set; }

        public Vector128<T> Vector128Property { get; set; }

        public Vector256<T> Vector256Property { get; set; }

        public Vector512<T> Vector512Property { get; set; }
    }
}
