/*
 * Sends a declaration document to one of two gate web services, test or main, which is chosen once
 * in the constructor, and later requests its receipt (UPO). WyslijDokument keeps the given
 * declaration in a field and sends the bytes, signed or unsigned. The send helpers then write the
 * sent text and the reference id returned by the gate back onto that declaration. PobierzUPO sends
 * that reference id back to the gate, so a send must come first. Only a status of 200 stores the
 * receipt and marks the set.
 */
using System;
using System.Text;
using PitDB.Model;

namespace eDeklaracje.Form
{
    class EdekGate {
        /// <summary>
        /// Only one of the two gates is created, depending on is_test; the other stays null for the
        /// life of the object.
        /// </summary>
        private eDeklaracje.BramkaTestowa.GateService test_gate;
        private eDeklaracje.BramkaMain.GateService main_gate;
        private bool is_test = false;
        /// <summary>
        /// WyslijDokument sets this field, and the four send helpers write their results into it.
        /// </summary>
        private Deklaracje deklaracja = null;

        public EdekGate(bool is_test) {
			this.is_test = is_test;
			if (is_test)
				test_gate = new eDeklaracje.BramkaTestowa.GateService();
			else
				main_gate = new eDeklaracje.BramkaMain.GateService();
        }

		/// <summary>
		/// The declaration is stored before the send so that the helper called next can fill in its
		/// Edek and Refid.
		/// </summary>
		public void WyslijDokument(byte[] b64Buffer, bool sign, Deklaracje deklaracja) {
			this.deklaracja = deklaracja;
			if (is_test) {
				if (sign)
					TestWyslijPodpisany(b64Buffer);
				else
					TestWyslijNiepodpisany(b64Buffer);
			} else {
				if (sign)
					WyslijPodpisany(b64Buffer);
				else
					WyslijNiepodpisany(b64Buffer);
			}
		}

		public void PobierzUPO(Zestawy zestaw) {
			if (is_test)
				TestPobierzUpo(zestaw.Deklaracja);
			else
				PobierzUpoMain(zestaw.Deklaracja);

			// Only a fetched receipt (status 200) marks the set; a still-processing or error
			// status leaves it unmarked.
			if (zestaw.Deklaracja.Czypobranoupo)
				AddDeklaracjaToZestaw(zestaw);
		}

        void TestWyslijNiepodpisany(byte[] dok) {
            eDeklaracje.BramkaTestowa.sendUnsignDocument sendDoc = new eDeklaracje.BramkaTestowa.sendUnsignDocument();
            sendDoc.document = dok;
            eDeklaracje.BramkaTestowa.sendUnsignDocumentResponse resp = test_gate.sendUnsignDocument(sendDoc);

            UTF8Encoding encoding = new UTF8Encoding();
            // Edek keeps the exact bytes that were sent, decoded as UTF-8, so for a signed send it
            // holds whatever the signed buffer contained.
            deklaracja.Edek = encoding.GetString(dok); 
            deklaracja.Refid = resp.refId;
        }

        void TestWyslijPodpisany(byte[] dok) {
            eDeklaracje.BramkaTestowa.sendDocument sendDoc = new eDeklaracje.BramkaTestowa.sendDocument();
            sendDoc.document = dok;
            eDeklaracje.BramkaTestowa.sendDocumentResponse resp = test_gate.sendDocument(sendDoc);

            UTF8Encoding encoding = new UTF8Encoding();
            deklaracja.Edek = encoding.GetString(dok);
            deklaracja.Refid = resp.refId;
        }

		public void TestPobierzUpo(Deklaracje dek) {
			eDeklaracje.BramkaTestowa.requestUPO reqUpo = new eDeklaracje.BramkaTestowa.requestUPO();
			reqUpo.refId = dek.Refid;
			eDeklaracje.BramkaTestowa.requestUPOResponse resUpo = test_gate.requestUPO(reqUpo);
			// Any status other than 200 clears the flag, but the status code and its description
			// are stored in both cases, with single quotes removed from the description.
			if (resUpo.status == 200) {
				dek.Czypobranoupo = true;
				dek.Upo = resUpo.upo;
			} else
				dek.Czypobranoupo = false;
			dek.Resultcode = resUpo.status.ToString();
			dek.Resultdesc = resUpo.statusOpis.Replace("'", "");
		}

        void WyslijNiepodpisany(byte[] dok) {
            eDeklaracje.BramkaMain.sendUnsignDocument sendDoc = new eDeklaracje.BramkaMain.sendUnsignDocument();
            sendDoc.document = dok;
            eDeklaracje.BramkaMain.sendUnsignDocumentResponse resp = main_gate.sendUnsignDocument(sendDoc);

            UTF8Encoding encoding = new UTF8Encoding();
            deklaracja.Edek = encoding.GetString(dok);
            deklaracja.Refid = resp.refId;
        }

        void WyslijPodpisany(byte[] dok) {
            eDeklaracje.BramkaMain.sendDocument sendDoc = new eDeklaracje.BramkaMain.sendDocument();
            sendDoc.document = dok;
            eDeklaracje.BramkaMain.sendDocumentResponse resp = main_gate.sendDocument(sendDoc);

            UTF8Encoding encoding = new UTF8Encoding();
            deklaracja.Edek = encoding.GetString(dok);
            deklaracja.Refid = resp.refId;
        }

		void PobierzUpoMain(Deklaracje dek) {
			eDeklaracje.BramkaMain.requestUPO reqUpo = new eDeklaracje.BramkaMain.requestUPO();
			reqUpo.refId = dek.Refid;
			eDeklaracje.BramkaMain.requestUPOResponse resUpo = main_gate.requestUPO(reqUpo);
			if (resUpo.status == 200) {
				dek.Czypobranoupo = true;
				dek.Upo = resUpo.upo;
			} else
				dek.Czypobranoupo = false;
			dek.Resultcode = resUpo.status.ToString();
			dek.Resultdesc = resUpo.statusOpis.Replace("'", "");
		}

		void AddDeklaracjaToZestaw(Zestawy zestaw) {
            // Status 1 marks the set as having a receipt, and the receipt date is today's date as
            // a short date string in the current culture.
            zestaw.Status = 1;
            zestaw.Deklaracja.Upodate = DateTime.Today.ToShortDateString();
        }
    }
}
