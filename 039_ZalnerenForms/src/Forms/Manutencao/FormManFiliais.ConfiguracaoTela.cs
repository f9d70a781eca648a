/*
 * Restores the form's saved size, position and field values from the XML file at pathConfigForm,
 * and disposes the form's components. FormLoadConfig applies a minimum size, centres the form,
 * optionally moves it to a saved position, then fills four text fields. Any failure while loading
 * or parsing deletes the file, so the next load finds no file and keeps the designer defaults.
 */
using System;

namespace Zalneren.Forms.Forms.Manutencao
{
	partial class FormManFiliais
	{
		private void FormLoadConfig()
		{
			// With no file nothing is changed: the form keeps its designer size, location and
			// field texts.
			if (System.IO.File.Exists(pathConfigForm))
			{
				System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
				try
				{
					// Malformed XML, or a saved number that Convert.ToInt32 cannot parse, throws
					// into the catch below and removes the file.
					xDoc.Load(pathConfigForm);
					string height, width;

					#region Form

					System.Xml.XmlNodeList listHeight = xDoc.SelectNodes(@"Root/Size/Heigth");
					// A missing node falls back to the current height, which then passes the
					// minimum check unchanged.
					height = listHeight.Count > 0 ? (listHeight.Item(0) as System.Xml.XmlElement).InnerText : this.Size.Height.ToString();

					System.Xml.XmlNodeList listWidth = xDoc.SelectNodes(@"Root/Size/Width");
					width = listWidth.Count > 0 ? (listWidth.Item(0) as System.Xml.XmlElement).InnerText : this.Size.Width.ToString();
					// Não deixa ficar menor que o form original.
					if (Convert.ToInt32(width) < this.Size.Width)
						width = this.Size.Width.ToString();
					// Example: a saved 700 against a current height of 600 keeps 700; a saved 500
					// becomes 600.
					if (Convert.ToInt32(height) < this.Size.Height)
						height = this.Size.Height.ToString();

					this.Size = new System.Drawing.Size(Convert.ToInt32(width), Convert.ToInt32(height));

					int resX = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
					int resY = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;

					// Centres on the primary screen: a 1920x1080 screen with an 800x600 form gives
					// a left of 560 and a top of 240. This runs even when a saved position replaces it below.
					int top = (resY - this.Height) / 2;
					int left = (resX - this.Width) / 2;

					this.Location = new System.Drawing.Point(left, top);


					if (restoreFormPosition)
					{
						// Each saved coordinate replaces the centred value only when it is above
						// zero and within the screen bound compared here; otherwise the centred
						// value stays.
						listWidth = xDoc.SelectNodes(@"Root/Position/Top");
						if (listWidth.Count > 0)
							if (Convert.ToInt32((listWidth.Item(0) as System.Xml.XmlElement).InnerText) <= System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width && Convert.ToInt32((listWidth.Item(0) as System.Xml.XmlElement).InnerText) > 0)
								top = Convert.ToInt32((listWidth.Item(0) as System.Xml.XmlElement).InnerText);

						listHeight = xDoc.SelectNodes(@"Root/Position/Left");
						if (listHeight.Count > 0)
							if (Convert.ToInt32((listHeight.Item(0) as System.Xml.XmlElement).InnerText) <= System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height && Convert.ToInt32((listHeight.Item(0) as System.Xml.XmlElement).InnerText) > 0)
								left = Convert.ToInt32((listHeight.Item(0) as System.Xml.XmlElement).InnerText);

						this.Top = top;
						this.Left = left;
					}

					#endregion

					#region Campos

					// Each field takes the saved text, or is set to empty when its node is absent,
					// so a missing node clears the field instead of keeping its designer text.
					listWidth = xDoc.SelectNodes(@"Root/Campos/Porta");
					if (listWidth.Count > 0)
					{
						edtPorta.Text = (listWidth.Item(0) as System.Xml.XmlElement).InnerText;
					}
					else
					{
						edtPorta.Text = "";
					}
					listWidth = xDoc.SelectNodes(@"Root/Campos/Webconfig");
					if (listWidth.Count > 0)
					{
						btnWebConfig.Text = (listWidth.Item(0) as System.Xml.XmlElement).InnerText;
					}
					else
					{
						btnWebConfig.Text = "";
					}
					listWidth = xDoc.SelectNodes(@"Root/Campos/ServiceApi");
					if (listWidth.Count > 0)
					{
						btnServiceApi.Text = (listWidth.Item(0) as System.Xml.XmlElement).InnerText;
					}
					else
					{
						btnServiceApi.Text = "";
					}

                    listWidth = xDoc.SelectNodes(@"Root/Campos/IP");
                    if (listWidth.Count > 0)
                    {
                        edtIP.Text = (listWidth.Item(0) as System.Xml.XmlElement).InnerText;
                    }
                    else
                    {
                        edtIP.Text = "";
                    }
                    #endregion


                }
				catch
				{
					// Values applied before the failing step stay on the form; only the file is
					// removed.
					System.IO.File.Delete(pathConfigForm);
				}
			}
		}

        private void btnAtualizarQrCode_Click(object sender, EventArgs e)
        {
            // Both flags are set before the call so GeraQrCodeAppFoods runs with them already
            // true.
            atualizouserviceapi = true;
            atualizouwebconfig = true;
            GeraQrCodeAppFoods(false);
        }
    }
}
namespace Zalneren.Forms.Forms.Manutencao
{
	partial class FormManFiliais
	{
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
		{
			// Components are released only when disposing is true, while base.Dispose runs in both
			// cases.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
