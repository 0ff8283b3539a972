// A plain stand-in for an NFC reader with a DESFire card, a device not to be had here:
// one reader holding one card in memory, whose PICC key is 16 zero bytes.
using System.Collections.Generic;
using System.Linq;
using Borepin.Service;

namespace NFC
{
    public class SimulatedReader : INFCService
    {
        public const string ReaderID = "Simulated reader";

        public byte[] PICCKey { get; } = new byte[16];

        // The card's applications: each an application key and its files. Formatting erases them.
        public List<(byte[] Key, byte[][] Files)> Applications { get; } = new List<(byte[] Key, byte[][] Files)>();

        public List<string> GetReaderIDs() => new List<string> { ReaderID };

        public bool WriteCard(string readerID, byte[] piccKey, bool format, byte[] appKey, params byte[][] files)
        {
            if (!piccKey.SequenceEqual(PICCKey))
                return false;
            if (format)
                Applications.Clear();
            Applications.Add((appKey, files));
            return true;
        }
    }
}
