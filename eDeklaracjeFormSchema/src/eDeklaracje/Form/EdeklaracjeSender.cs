/*
 * Runs one submission of a document set. The first item is serialized through a PitAdapter and, if
 * requested, signed through a temporary file. The result is sent through EdekGate, its receipt is
 * requested, and the set and its declaration are saved together in one NHibernate transaction. A
 * set whose declaration already has a fetched receipt is refused. Errors inside the try are shown
 * in a message box and turned into a false return, and the finally block closes the wait form on
 * every path through the try.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing.Printing;
using System.Windows.Forms;

using O2S.Components.PDFRender4NET;

using Pity.Base.Controls;
using Pity.Base.Dialogs;

using PitDB;
using PitDB.Model;

using eDeklaracje.Form.Schema;

using NHibernate;
using NHibernate.Cfg;
using NHibernate.Linq;

namespace eDeklaracje.Form
{
    public class EdeklaracjeSender : IDisposable
    {
        /// <summary>
        /// Created in the constructor with the test or main choice; Dispose only drops this
        /// reference.
        /// </summary>
        EdekGate edek_gate = null;
        
        public EdeklaracjeSender(bool test_gate)
        {
            edek_gate = new EdekGate(test_gate);
        }

        /// <summary>
        /// Wysyłanie dokumentu bramką na eDeklaracje
        /// </summary>
        public bool SendDocument(Pity.Base.Documents.Documents m_documents, decimal kwota, bool sign)
        {
            if (m_documents.DocItems.Count <= 0)
            {
                Pity.Base.CommonDialogs.MessageBoxInfo("Brak dokumentów do wysłania");
                return false;
            }
            try
            {
				// With the null-conditional check, a set that has no declaration yet passes this
				// check and can be sent.
				if (m_documents.Zestaw.Deklaracja?.Czypobranoupo == true)
                {
                    Pity.Base.CommonDialogs.MessageBoxInfo("Nie można ponownie wysłać zestawu");
					return false;
				}
				Pity.Base.WaitCursor.ShowWaitForm("Proszę czekać", "Trwa przygotowanie deklaracji");

				// Only the first item is given to the adapter, together with the total item count,
				// the amount and the sign flag.
				PitAdapter adapter = PitAdapter.Construct(m_documents.DocItems[0]);
				byte[] dok = adapter.SerializeDocument(
                    m_documents.DocItems[0], 
                    m_documents.DocItems.Count,
					kwota, sign);

				m_documents.Zestaw.Kwotazestawu = kwota;
				string b64String = string.Empty;

                if (sign) {
                    Pity.Base.WaitCursor.UpdateWaitForm("Podpisywanie deklaracji...");
		            
                    // The temporary file is named after the set with an .edec extension, and
                    // StreamWriter overwrites any earlier file with that name.
                    string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), m_documents.Zestaw.Nazwa + ".edec");
		            StreamWriter sw = new StreamWriter(path);
		            UTF8Encoding encoding = new UTF8Encoding();
                    
		            sw.Write(encoding.GetString(dok));
		            sw.Close();

		            System.Threading.Thread.Sleep(1000);
                    
		            eSigner signer = new eSigner();
		            string sendpath = String.Format("file:///{0}", path);
                    try {
		                signer.Sign(sendpath, path);
                    } catch(Exception ex) {
                        Pity.Base.CommonDialogs.MessageBoxError(ex);
                        return false;
                    }

		            b64String = signer.Base64Signed;
                } else {
                    b64String = Convert.ToBase64String(dok);
                }
                // Both branches yield base64 text, which is decoded back to raw bytes here; for an
                // unsigned send this round trip returns exactly the bytes in dok.
                byte[] b64Buffer = Convert.FromBase64String(b64String);
		            
		            Pity.Base.WaitCursor.UpdateWaitForm("Łączenie z bramką...");
		            System.Threading.Thread.Sleep(500);
		            Pity.Base.WaitCursor.UpdateWaitForm("Wysyłanie deklaracji...");
		            System.Threading.Thread.Sleep(500);

		            // A new declaration is created only on the first send. A resend of a set whose
		            // receipt was never fetched reuses the old declaration, and its Edek and Refid
		            // are overwritten.
		            if (m_documents.Zestaw.Deklaracja == null)
			            m_documents.Zestaw.Deklaracja = new Deklaracje();

		            edek_gate.WyslijDokument(b64Buffer, sign, m_documents.Zestaw.Deklaracja);
		            m_documents.Zestaw.Deklaracja.Doctitle = m_documents.Title;
		            m_documents.Zestaw.Deklaracja.Zestaw = m_documents.Zestaw;

		            Pity.Base.WaitCursor.UpdateWaitForm("Pobieranie urzędowego potwierdzenia odbioru...");
		            // If the gate has not finished processing after this pause, the receipt status
		            // is not 200. The set then stays unmarked but is still saved, and a later
		            // resend is allowed.
		            System.Threading.Thread.Sleep(2000);
		            edek_gate.PobierzUPO(m_documents.Zestaw);

		            Pity.Base.WaitCursor.UpdateWaitForm("Pobieranie zakończone");
		            System.Threading.Thread.Sleep(1000);

		            // The set's amount and status are saved together with its declaration.
		            using (ISession session = DBConnector.NewSession()) {
			            using (ITransaction tx = session.BeginTransaction()) {
				            Deklaracje deklaracja = m_documents.Zestaw.Deklaracja;
				            session.SaveOrUpdate(m_documents.Zestaw);
				            session.SaveOrUpdate(deklaracja);
				            tx.Commit();
			            }
		            }
		            return true;
                } catch (Exception ex) {
                    Pity.Base.CommonDialogs.MessageBoxError(ex);
                    return false;
                } finally {
                    Pity.Base.WaitCursor.CloseWaitForm();
                }
            
        }

        /// <summary>
        /// Only the gate reference is released; no other resource is held.
        /// </summary>
        public void Dispose() {
            edek_gate = null;
        }
    }
}
