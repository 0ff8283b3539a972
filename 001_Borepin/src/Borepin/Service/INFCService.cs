using System.Collections.Generic;

namespace Borepin.Service
{
    // An NFC reader with a DESFire card, handed in by the platform head through DependencyService.
    public interface INFCService
    {
        List<string> GetReaderIDs();

        // Opens the card in the reader with the PICC key, erases it first when format, and writes the files
        // to a new application protected by the application key. False when the card refuses the PICC key.
        bool WriteCard(string readerID, byte[] piccKey, bool format, byte[] appKey, params byte[][] files);
    }
}
