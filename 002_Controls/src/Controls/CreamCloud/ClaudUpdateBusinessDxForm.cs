/*
 * Shows one business record's address, email and name in text editors and compares it with a
 * second record. Assigning ClaudBusiness fills the editors. NotarisBusiness is only stored.
 * CheckBusiness needs both records set; it marks each field that differs. The accept button starts
 * disabled when the form is built.
 */
using FENLETEC.Controls.Dex.Base;
using DevExpress.XtraBars;
using System.Windows.Forms;

namespace FENLETEC.Controls.CreamCloud
{
    public partial class ClaudUpdateBusinessDxForm : DialogOkCencelDxBase
    {

        private Classes.CreamCloud.Business claudBusiness;
        /// <summary>
        /// The setter copies the record's fields into the editors. A null value stores null but
        /// leaves whatever text the editors already show.
        /// </summary>
        public Classes.CreamCloud.Business ClaudBusiness
        {
            get => claudBusiness;
            set
            {
                claudBusiness = value;
                if (claudBusiness != null)
                {
                    // The ID editor always shows a fixed mask instead of any value from the
                    // record.
                    idTE.Text = "******";

                    cityTE.Text = claudBusiness.Address.city;
                    streetTE.Text = claudBusiness.Address.street;
                    houseNumberTE.Text = claudBusiness.Address.houseNumber;
                    apartmentNumberTE.Text = claudBusiness.Address.apartmentNumber;
                    postalCodeTE.Text = claudBusiness.Address.postalCode;
                    countryTB.Text = claudBusiness.Address.country;
                    emailTB.Text = claudBusiness.Email;
                    businessNameTB.Text = claudBusiness.Name;

                }
            }
        }
        private Classes.CreamCloud.Business notarisBusiness;
        /// <summary>
        /// No editor displays this record; it serves only as the reference side in CheckBusiness.
        /// </summary>
        public Classes.CreamCloud.Business NotarisBusiness
        {
            get => notarisBusiness;
            set
            {
                notarisBusiness = value;
            }
        }

        /// <summary>
        /// Returns false when either record is null. Otherwise it returns true only if all eight
        /// fields are equal. Every comparison runs without stopping early, so each differing editor
        /// gets a yellow background. For example, if city and email differ, both editors turn
        /// yellow and the result is false. Backgrounds are set here but never reset.
        /// </summary>
        public bool CheckBusiness()
        {
            if (notarisBusiness == null || claudBusiness == null)
                return false;

            var prepareToSend = true;

            if (claudBusiness.Address.city != notarisBusiness.Address.city)
            {
                prepareToSend = false;
                cityTE.BackColor = System.Drawing.Color.Yellow;
            }
            if (claudBusiness.Address.street != notarisBusiness.Address.street)
            {
                prepareToSend = false;
                streetTE.BackColor = System.Drawing.Color.Yellow;
            }
            if (claudBusiness.Address.houseNumber != notarisBusiness.Address.houseNumber)
            {
                prepareToSend = false;
                houseNumberTE.BackColor = System.Drawing.Color.Yellow;
            }
            if (claudBusiness.Address.apartmentNumber != notarisBusiness.Address.apartmentNumber)
            {
                prepareToSend = false;
                apartmentNumberTE.BackColor = System.Drawing.Color.Yellow;
            }
            if (claudBusiness.Address.postalCode != notarisBusiness.Address.postalCode)
            {
                prepareToSend = false;
                postalCodeTE.BackColor = System.Drawing.Color.Yellow;
            }
            if (claudBusiness.Address.country != notarisBusiness.Address.country)
            {
                prepareToSend = false;
                countryTB.BackColor = System.Drawing.Color.Yellow;
            }
            if (claudBusiness.Email!= notarisBusiness.Email)
            {
                prepareToSend = false;
                emailTB.BackColor = System.Drawing.Color.Yellow;
            }
            if (claudBusiness.Name != notarisBusiness.Name)
            {
                prepareToSend = false;
                businessNameTB.BackColor = System.Drawing.Color.Yellow;
            }

            return prepareToSend;
        }

        public ClaudUpdateBusinessDxForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the designer-created controls and base settings
            // exist before the accept button is disabled.
            MyInitialize();
        }

        void MyInitialize()
        {
            AcceptButtonEnable = false;
        }
        /// <summary>
        /// Replaces the caption set by the designer with a shorter one.
        /// </summary>
        public void DeInitValue()
        {
            Text = "Dane w systemie";
        }

        public void InitValue()
        {
          
        }
    }
}
