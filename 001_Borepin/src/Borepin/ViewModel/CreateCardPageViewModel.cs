/*
 * Lets the user pick an NFC reader and two 16-byte keys, then writes a card for the signed-in
 * user. The server generates a token, and the token, meta info and space info are written to the
 * card through INFCService. Only after a successful write is the token bound to the application
 * key on the server. IsBusy is set while this runs, and the outcome is shown in an alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Borepin.Service;
using FabAccessAPI.Schema;
using Xamarin.Forms;

namespace Borepin.ViewModel
{
    // Writes a FabAccess card for the signed-in user: a token, meta info and space info from the server
    // go to a DESFire card through the NFC reader, protected by the application key, and the token is bound.
    public class CreateCardPageViewModel : ConnectionStateViewModel
    {
        readonly INFCService nfc;
        List<string> readerIDs;
        string readerID;
        string piccKey = new string('0', 32);
        string appKey;
        bool formatCard;

        public CreateCardPageViewModel(Xamarin.Forms.Page page, APIService api, INFCService nfc) : base(page, api)
        {
            this.nfc = nfc;
            RefreshCommand = new Command(() => ReaderIDs = nfc.GetReaderIDs());
            // Produces 16 random bytes as 32 uppercase hex digits, which passes the Key check.
            RandomAPPKeyCommand = new Command(() => APPKey = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)));
            ScanPICCKeyCommand = new Command(() => Scan(page, key => PICCKey = key));
            ScanAPPKeyCommand = new Command(() => Scan(page, key => APPKey = key));
            CreateCardCommand = new Command(CreateCard);
        }

        public List<string> ReaderIDs { get => readerIDs; private set => SetProperty(ref readerIDs, value); }

        public string ReaderID { get => readerID; set => SetProperty(ref readerID, value); }

        public string PICCKey { get => piccKey; set => SetProperty(ref piccKey, value); }

        public string APPKey { get => appKey; set => SetProperty(ref appKey, value); }

        public bool FormatCard { get => formatCard; set => SetProperty(ref formatCard, value); }

        public ICommand RefreshCommand { get; }

        public ICommand RandomAPPKeyCommand { get; }

        public ICommand ScanPICCKeyCommand { get; }

        public ICommand ScanAPPKeyCommand { get; }

        public ICommand CreateCardCommand { get; }

        async void CreateCard()
        {
            byte[] picc = Key(PICCKey);
            byte[] app = Key(APPKey);
            if (string.IsNullOrEmpty(ReaderID))
            {
                await page.DisplayAlert("Create card", "Choose an NFC reader.", "OK");
                return;
            }
            if (picc == null || app == null)
            {
                await page.DisplayAlert("Create card", "A key is 16 bytes, written as 32 hex digits.", "OK");
                return;
            }
            IsBusy = true;
            bool written = false;
            string message;
            try
            {
                // The token, meta info and space info all come from the signed-in user's DESFire
                // interface on the server.
                User.ICardDESFireInterface card = (await api.Session.UserSystem.Info.GetUserSelf()).CardDESFireEV2;
                IReadOnlyList<byte> token = await card.GenCardToken();
                // WriteCard is synchronous and runs on the calling thread. Files go in the order
                // token, meta info, space info.
                written = nfc.WriteCard(ReaderID, picc, FormatCard, app, token.ToArray(), (await card.GetMetaInfo()).ToArray(), (await card.GetSpaceInfo()).ToArray());
                // written stays true if Bind throws, so the catch can tell a card that was written
                // but not bound from one that was never written.
                if (written)
                    await card.Bind(token, app);
                message = written ? "The card is created." : "The card refused the PICC key.";
            }
            catch (Exception e)
            {
                message = (written ? "The card is written, but its token is not bound: " : "The card is not created: ") + e.Message;
            }
            // Reached on every path, since the catch takes all exceptions, so IsBusy is cleared
            // before the alert.
            IsBusy = false;
            await page.DisplayAlert("Create card", message, "OK");
        }

        // 16 bytes from 32 hex digits; null for anything else.
        static byte[] Key(string hex) => Regex.IsMatch(hex ?? "", "^[0-9A-Fa-f]{32}$") ? Convert.FromHexString(hex) : null;
    }
}
