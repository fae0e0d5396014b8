using System.Runtime.InteropServices;

namespace EEGAplications
{
    /// <summary>
    /// Thin wrapper over NeuroSky's ThinkGear driver (thinkgear.dll). Every call works on the
    /// connection that the last GetNewConnectionID() got from the driver.
    /// </summary>
    public class ThinkGear
    {
        private static int connectionID = -1;

        [DllImport("thinkgear.dll")]
        private static extern int TG_GetNewConnectionId();
        [DllImport("thinkgear.dll")]
        private static extern int TG_Connect(int connectionId, string serialPortName, int serialBaudrate, int serialDataFormat);
        [DllImport("thinkgear.dll")]
        private static extern int TG_ReadPackets(int connectionId, int numPackets);
        [DllImport("thinkgear.dll")]
        private static extern float TG_GetValue(int connectionId, int dataType);
        [DllImport("thinkgear.dll")]
        private static extern int TG_Disconnect(int connectionId);
        [DllImport("thinkgear.dll")]
        private static extern void TG_FreeConnection(int connectionId);

        public static int GetNewConnectionID()
        {
            connectionID = TG_GetNewConnectionId();
            return connectionID;
        }

        /// <summary>0, or -2 when the port cannot be opened.</summary>
        public static int Connect(string serialPortName, int serialBaudrate, int serialDataFormat)
        {
            return TG_Connect(connectionID, serialPortName, serialBaudrate, serialDataFormat);
        }

        /// <summary>Packets read (-1 reads all available); -1 bad id, -2 no bytes, -3 I/O error.</summary>
        public static int ReadPackets(int numPackets)
        {
            return TG_ReadPackets(connectionID, numPackets);
        }

        /// <summary>Latest value read: 1 poor signal, 2 attention, 3 meditation.</summary>
        public static float GetValue(int dataType)
        {
            return TG_GetValue(connectionID, dataType);
        }

        public static int Disconnect()
        {
            return TG_Disconnect(connectionID);
        }

        public static void FreeConnection()
        {
            TG_FreeConnection(connectionID);
        }
    }
}
