// Stands in for the hardware licence dongle and its driver library, which can't be had.
// It is a device stand-in that finds no dongle: FindDog returns 0 and every other call refuses or gives no
// answer, so the dongle check always fails. It holds no key and passes no check.
namespace Frame
{
    public static class DogFunction
    {
        /// <summary>Number of dongles found: none.</summary>
        public static int FindDog() => 0;
        public static bool OpenDog() => false;
        public static bool Check_UserPin() => false;
        /// <summary>No device answers: null.</summary>
        public static object Hard_MD5(int index, string data) => null;
        public static object Soft_MD5(string data, string key) => "";
        public static void CloseDog() { }
    }
}
