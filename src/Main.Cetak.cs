/*
 * Draws printed weighing notes for one record in tbl_timbang, using four PrintPage handlers that
 * each lay out a different note. Each handler takes the record id from txt_id_timbang, or from
 * txt_id_timbang2 when the first box is empty. It then queries tbl_timbang joined to tbl_login,
 * which supplies the operator name, and draws labels and values at fixed page coordinates. The KP
 * and In notes compute the net weight as the absolute difference of the two weighings and take a
 * rafaksi percentage off it. The Out and Lainnya notes print the stored netto column as it is.
 * Numbers use the is-IS culture, which groups thousands with dots, and no handler sets
 * HasMorePages, so every note is a single page.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace TIMBANGAN
{
    public partial class Main : Form
    {
        /// <summary>
        /// Draws the KP note. It has a heading with two logos and a centred title, the record
        /// details, the net weight after rafaksi, the sum of kp_sopir and tambahan_kp after an Rp.
        /// label, and the operator and driver names. All values are read and derived before drawing
        /// starts. The reader stays open through the drawing, because several fields are drawn
        /// straight from its current row.
        /// </summary>
        private void pd_PrintPageKp(object sender, PrintPageEventArgs ev)
        {
            string id_timbang = "", status_terima = "", type_rafaksi = "", kode_lahan = "";
            int timbang1 = 0, timbang2 = 0, netto = 0,
            hasil_rafaksi = 0, potongan = 0, harga_dasar = 0, harga_tambahan = 0, kp_sopir = 0, tambahan_kp = 0, total_kpsopir = 0;
            float total_rafaksi = 0f;

            // Only the title uses this centre alignment. The title is drawn into a rectangle as
            // wide as the page, so it is centred horizontally whatever its length.
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;

            // The boxes are read when the page is rendered, so they must still hold the id at that
            // moment. A value in txt_id_timbang takes precedence over whatever txt_id_timbang2
            // contains.
            id_timbang = txt_id_timbang.Text;
            if (id_timbang == "")
            {
                id_timbang = txt_id_timbang2.Text;
            }

            // The connection from konn.GetConn() is opened here. The nested using blocks close the
            // connection, command and reader when the handler returns, whether the drawing
            // succeeded or not.
            using (SqlConnection sqlcon = konn.GetConn())
            {
                sqlcon.Open();
                // Because this is an INNER JOIN on id_login, a weighing whose id_login has no row
                // in tbl_login returns nothing, exactly as an unknown id would.
                string show_data = "SELECT no_tiket, no_plat, nama_vencust, nama_barang,  tanggal1, tanggal2, timbang1, timbang2, netto, rendemen, rafaksi, bonggol, busuk, kotor, muda, total_rafaksi, harga_dasar, harga_tambahan, kp_sopir, tambahan_kp, gross_price, net_price, sopir, nama, status_terima, type_rafaksi, kode_lahan, ket_tb FROM tbl_timbang INNER JOIN tbl_login ON tbl_timbang.id_login=tbl_login.id_login " +
                "WHERE id_timbang=@id_timbang";
                using (SqlCommand sqlcom = new SqlCommand(show_data, sqlcon))
                {
                    // The id goes to SQL Server as a parameter value, so the text box content is
                    // never spliced into the query text.
                    sqlcom.Parameters.AddWithValue("@id_timbang", id_timbang);
                    using (SqlDataReader reader = sqlcom.ExecuteReader())
                    {
                        // Only the first row is used, and the result of Read is not checked;
                        // HasRows below tells whether the query returned anything. With no row
                        // there is no current record, so the first direct column read during
                        // drawing throws and the catch shows its message.
                        reader.Read();

                        if (reader.HasRows)
                        {
                            // Code 1 maps to DITERIMA and code 2 to DITOLAK. Any other value
                            // leaves the status line blank, including NULL, because
                            // DBNull.ToString gives an empty string.
                            if (reader["status_terima"].ToString() == "1")
                            {
                                status_terima = "DITERIMA";
                            }
                            else if (reader["status_terima"].ToString() == "2")
                            {
                                status_terima = "DITOLAK";
                            }
                            else
                            {
                                status_terima = "";
                            }

                            // The vendor group decides which column fills the Kode Lahan line. M
                            // takes kode_lahan and V takes ket_tb. Every other code, NULL
                            // included, prints Umum with a dash.
                            if (reader["type_rafaksi"].ToString() == "M")
                            {
                                type_rafaksi = "Kemitraan";
                                kode_lahan = reader["kode_lahan"].ToString();
                            }
                            else if (reader["type_rafaksi"].ToString() == "V")
                            {
                                type_rafaksi = "Internal HGP";
                                kode_lahan = reader["ket_tb"].ToString();
                            }
                            else
                            {
                                type_rafaksi = "Umum";
                                kode_lahan = "-";
                            }

                            timbang1 = Convert.ToInt32(reader["timbang1"]);
                            timbang2 = Convert.ToInt32(reader["timbang2"]);
                            // Taking the difference either way keeps the net weight positive
                            // whichever weighing was heavier. Readings of 12,500 and 4,300 give
                            // 8,200 in either order.
                            if (timbang2 >= timbang1)
                            {
                                netto = timbang2 - timbang1;
                            }
                            else
                            {
                                netto = timbang1 - timbang2;
                            }

                            total_rafaksi = Convert.ToSingle(reader["total_rafaksi"]);

                            // The rafaksi weight is total_rafaksi percent of netto. Multiplying by
                            // the double 0.01 widens the float first. The result is rounded to
                            // whole kilograms, with an exact half going away from zero rather than
                            // to the even neighbour. With 3.5 percent of 8,200: 0.01 × 3.5 × 8,200
                            // = 287.
                            hasil_rafaksi = Convert.ToInt32(Math.Round(0.01 * total_rafaksi * netto, MidpointRounding.AwayFromZero));
                            // This is the figure the note prints as Netto, which is the weight
                            // after the rafaksi deduction. In the example above it is 8,200 − 287
                            // = 7,913.
                            potongan = netto - hasil_rafaksi;

                            // On this note the base price comes from the gross_price column.
                            // pd_PrintPageIn reads the harga_dasar column instead.
                            harga_dasar = Convert.ToInt32(reader["gross_price"]);
                            harga_tambahan = Convert.ToInt32(reader["harga_tambahan"]);
                            kp_sopir = Convert.ToInt32(reader["kp_sopir"]);
                            tambahan_kp = Convert.ToInt32(reader["tambahan_kp"]);

                            // This sum is the amount printed on the KP Singkong line. For example,
                            // kp_sopir 150,000 plus tambahan_kp 25,000 prints as 175.000.
                            total_kpsopir = kp_sopir + tambahan_kp;

                            hasil_rafaksi = Convert.ToInt32(reader["net_price"]);
                        }
                        // Fonts and the brush are created after the data read, so they exist even
                        // when no row was found. fontBoldBig4 (11 pt regular) carries nearly every
                        // label and value, and font1 (13 pt) is used only for some of the colons.
                        Font font1 = new Font("Arial", 13, FontStyle.Regular);
                        Font fontBoldBig = new Font("Arial", 18, FontStyle.Bold);
                        Font fontBoldBig2 = new Font("Arial", 16, FontStyle.Bold);
                        Font fontBoldBig3 = new Font("Arial", 13, FontStyle.Bold);
                        Font fontBoldBig4 = new Font("Arial", 11, FontStyle.Regular);
                        SolidBrush sb = new SolidBrush(Color.Black);

                        // The drawing is wrapped so that an error while reading a column or
                        // loading a logo ends the page with a message instead of raising an error
                        // out of the print handler.
                        try
                        {

                            // By default a printer Graphics measures in hundredths of an inch, so
                            // this logo fills a 0.52 by 0.72 inch box near the top-left corner. It
                            // is drawn before any text, so if this fixed-path file cannot be
                            // loaded, the page is left blank.
                            using (Image img = Image.FromFile("C:\\spl.jpg"))
                            {
                                ev.Graphics.DrawImage(img, 15, 25, 52, 72);
                            }

                            ev.Graphics.DrawString("PT. SENTOSA PANGAN LESTARI", fontBoldBig2, sb, 70, 35);
                            ev.Graphics.DrawString("Kota Contoh - Kabupaten Contoh", fontBoldBig3, sb, 70, 60);

                            // The using block releases the image file once it has been drawn. This
                            // second logo spans x 694 to 802, at the right edge of the layout.
                            using (Image img1 = Image.FromFile("C:\\hgp.jpg"))
                            {
                                ev.Graphics.DrawImage(img1, 694, 30, 108, 64);
                            }

                            // The title is centred across ev.PageBounds.Width, which is the full
                            // physical page rather than the margin area, in a band 50 units high
                            // starting at y 115.
                            ev.Graphics.DrawString("NOTA TIMBANG KP SINGKONG", fontBoldBig, sb, new RectangleF(0, 115, ev.PageBounds.Width, 50), format);

                            // The details form two columns of label, colon and value. The left
                            // column sits at x 15, 145 and 160, the right column at 480, 650 and
                            // 665, and rows are 22 units apart from y 160.
                            ev.Graphics.DrawString("No. Nota", fontBoldBig4, sb, 15, 160);
                            ev.Graphics.DrawString(":", font1, sb, 145, 160);
                            ev.Graphics.DrawString(reader["no_tiket"].ToString(), fontBoldBig4, sb, 160, 160);

                            ev.Graphics.DrawString("No. Kendaraan", fontBoldBig4, sb, 15, 182);
                            ev.Graphics.DrawString(":", font1, sb, 145, 182);
                            ev.Graphics.DrawString(reader["no_plat"].ToString(), fontBoldBig4, sb, 160, 182);

                            ev.Graphics.DrawString("Nama Vendor", fontBoldBig4, sb, 15, 204);
                            ev.Graphics.DrawString(":", font1, sb, 145, 204);
                            ev.Graphics.DrawString(reader["nama_vencust"].ToString(), fontBoldBig4, sb, 160, 204);

                            ev.Graphics.DrawString("Group Vendor", fontBoldBig4, sb, 15, 226);
                            ev.Graphics.DrawString(":", fontBoldBig4, sb, 145, 226);
                            // This draws the mapped group text from above, not the raw
                            // type_rafaksi code. The Kode Lahan and status lines work the same
                            // way.
                            ev.Graphics.DrawString(type_rafaksi, fontBoldBig4, sb, 160, 226);

                            ev.Graphics.DrawString("Nama Material", fontBoldBig4, sb, 480, 160);
                            ev.Graphics.DrawString(":", fontBoldBig4, sb, 650, 160);
                            ev.Graphics.DrawString(reader["nama_barang"].ToString(), fontBoldBig4, sb, 665, 160);

                            ev.Graphics.DrawString("Kode Lahan", fontBoldBig4, sb, 480, 182);
                            ev.Graphics.DrawString(":", fontBoldBig4, sb, 650, 182);
                            ev.Graphics.DrawString(kode_lahan, fontBoldBig4, sb, 665, 182);

                            ev.Graphics.DrawString("Status Penerimaan", fontBoldBig4, sb, 480, 204);
                            ev.Graphics.DrawString(":", fontBoldBig4, sb, 650, 204);
                            ev.Graphics.DrawString(status_terima, fontBoldBig4, sb, 665, 204);

                            ev.Graphics.DrawString("Netto", fontBoldBig4, sb, 15, 261);
                            ev.Graphics.DrawString(":", fontBoldBig4, sb, 145, 261);
                            // N0 with is-IS adds dot separators and no decimals, so 7913 prints as
                            // 7.913.
                            ev.Graphics.DrawString(potongan.ToString("N0", new CultureInfo("is-IS")), fontBoldBig4, sb, 160, 261);
                            ev.Graphics.DrawString("KG", fontBoldBig4, sb, 230, 261);

                            ev.Graphics.DrawString("KP Singkong", fontBoldBig4, sb, 15, 283);
                            ev.Graphics.DrawString(":", font1, sb, 145, 283);
                            ev.Graphics.DrawString("Rp.", fontBoldBig4, sb, 160, 283);
                            ev.Graphics.DrawString(total_kpsopir.ToString("N0", new CultureInfo("is-IS")), fontBoldBig4, sb, 190, 283);

                            // Each name is drawn 80 units below its caption, leaving an empty band
                            // between them. The operator name comes from tbl_login.nama through
                            // the join, and the driver from the sopir column.
                            ev.Graphics.DrawString("Operator", fontBoldBig4, sb, 50, 305);
                            ev.Graphics.DrawString(reader["nama"].ToString(), fontBoldBig4, sb, 50, 385);

                            ev.Graphics.DrawString("Sopir", fontBoldBig4, sb, 510, 305);
                            ev.Graphics.DrawString(reader["sopir"].ToString(), fontBoldBig4, sb, 510, 385);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Nota Gagal Dicetak : " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the weighing note. It shows both weighings with their times, the difference, the
        /// rafaksi weight, the net weight after deduction and the combined price. It collects its
        /// data the same way as pd_PrintPageKp, with the same query, id fallback, status mapping
        /// and group mapping. A change to any of those rules has to be made in both handlers to
        /// keep the two notes consistent.
        /// </summary>
        private void pd_PrintPageIn(object sender, PrintPageEventArgs ev)
        {
            string id_timbang = "", status_terima = "", type_rafaksi = "", kode_lahan = "";
            int timbang1 = 0, timbang2 = 0, netto = 0,
             hasil_rafaksi = 0, potongan = 0, harga_dasar = 0, harga_tambahan = 0, harga_total = 0;
            float total_rafaksi = 0f;

            id_timbang = txt_id_timbang.Text;
            if (id_timbang == "")
            {
                id_timbang = txt_id_timbang2.Text;
            }
            
            using (SqlConnection sqlcon = konn.GetConn())
            {
                sqlcon.Open();
                string show_data = "SELECT no_tiket, no_plat, nama_vencust, nama_barang,  tanggal1, tanggal2, timbang1, timbang2, netto, rendemen, rafaksi, bonggol, busuk, kotor, muda, total_rafaksi, harga_dasar, harga_tambahan, kp_sopir, tambahan_kp, gross_price, net_price, sopir, nama, status_terima, type_rafaksi, kode_lahan, ket_tb FROM tbl_timbang INNER JOIN tbl_login ON tbl_timbang.id_login=tbl_login.id_login " +
                "WHERE id_timbang=@id_timbang";
                using (SqlCommand sqlcom = new SqlCommand(show_data, sqlcon))
                {
                    sqlcom.Parameters.AddWithValue("@id_timbang", id_timbang);
                    using (SqlDataReader reader = sqlcom.ExecuteReader())
                    {
                        reader.Read();

                        if (reader.HasRows)
                        {
                            if (reader["status_terima"].ToString() == "1")
                            {
                                status_terima = "DITERIMA";
                            }
                            else if (reader["status_terima"].ToString() == "2")
                            {
                                status_terima = "DITOLAK";
                            }
                            else
                            {
                                status_terima = "";
                            }

                            if (reader["type_rafaksi"].ToString() == "M")
                            {
                                type_rafaksi = "Kemitraan";
                                kode_lahan = reader["kode_lahan"].ToString();
                            }
                            else if (reader["type_rafaksi"].ToString() == "V")
                            {
                                type_rafaksi = "Internal HGP";
                                kode_lahan = reader["ket_tb"].ToString();
                            }
                            else
                            {
                                type_rafaksi = "Umum";
                                kode_lahan = "-";
                            }

                            timbang1 = Convert.ToInt32(reader["timbang1"]);
                            timbang2 = Convert.ToInt32(reader["timbang2"]);
                            if (timbang2 >= timbang1)
                            {
                                netto = timbang2 - timbang1;
                            }
                            else
                            {
                                netto = timbang1 - timbang2;
                            }

                            total_rafaksi = Convert.ToSingle(reader["total_rafaksi"]);
                            
                            // The rounding here matches the KP note, but hasil_rafaksi is kept and
                            // printed as Berat Rafaksi. With netto 8,200 at 3.5 percent, the note
                            // shows 287, and 7.913 under Netto.
                            hasil_rafaksi = Convert.ToInt32(Math.Round(0.01 * total_rafaksi * netto, MidpointRounding.AwayFromZero));
                            potongan = netto - hasil_rafaksi;

                            // The printed price is harga_dasar plus harga_tambahan, each read from
                            // its own column. For example, 1,200 + 50 appears as 1.250 on the
                            // Harga Dasar line.
                            harga_dasar = Convert.ToInt32(reader["harga_dasar"]);
                            harga_tambahan = Convert.ToInt32(reader["harga_tambahan"]);
                            harga_total = harga_dasar + harga_tambahan;

                            Convert.ToInt32(reader["kp_sopir"]);
                            Convert.ToInt32(reader["tambahan_kp"]);
                            Convert.ToInt32(reader["net_price"]);
                        }
                        Font font1 = new Font("Arial", 13, FontStyle.Regular);
                        Font fontBoldBig = new Font("Arial", 18, FontStyle.Bold);
                        Font fontBoldBig2 = new Font("Arial", 16, FontStyle.Bold);
                        Font fontBoldBig3 = new Font("Arial", 13, FontStyle.Bold);
                        Font fontBoldBig4 = new Font("Arial", 11, FontStyle.Regular);
                        SolidBrush sb = new SolidBrush(Color.Black);
                        try
                        {
                            // Accepted records (raw code 1) get only an X at (102,125), with no
                            // logos, company lines or title. Every other code, including 2 and
                            // blank, gets the full heading. When no row was found, this is the
                            // first column read, so the catch handles it before anything is drawn.
                            if (reader["status_terima"].ToString() == "1")
                            {
                                ev.Graphics.DrawString("X", font1, sb, 102, 125);
                            }
                            else
                            {
                                using (Image img = Image.FromFile("C:\\spl.jpg"))
                                {
                                    ev.Graphics.DrawImage(img, 15, 25, 52, 72);
                                }

                                ev.Graphics.DrawString("PT. SENTOSA PANGAN LESTARI", fontBoldBig2, sb, 70, 35);
                                ev.Graphics.DrawString("Kota Contoh - Kabupaten Contoh", fontBoldBig3, sb, 70, 60);

                                using (Image img1 = Image.FromFile("C:\\hgp.jpg"))
                                {
                                    ev.Graphics.DrawImage(img1, 694, 30, 108, 64);
                                }

                                // Unlike the centred KP title, this title starts at a fixed x of
                                // 318.
                                ev.Graphics.DrawString("NOTA TIMBANG", fontBoldBig, sb, 318, 115);
                            }

                            ev.Graphics.DrawString("No. Nota", fontBoldBig4, sb, 15, 160);
                            ev.Graphics.DrawString(":", font1, sb, 145, 160);
                            ev.Graphics.DrawString(reader["no_tiket"].ToString(), fontBoldBig4, sb, 160, 160);

                            ev.Graphics.DrawString("No. Kendaraan", fontBoldBig4, sb, 15, 182);
                            ev.Graphics.DrawString(":", font1, sb, 145, 182);
                            ev.Graphics.DrawString(reader["no_plat"].ToString(), fontBoldBig4, sb, 160, 182);

                            ev.Graphics.DrawString("Nama Vendor", fontBoldBig4, sb, 15, 204);
                            ev.Graphics.DrawString(":", font1, sb, 145, 204);
                            ev.Graphics.DrawString(reader["nama_vencust"].ToString(), fontBoldBig4, sb, 160, 204);

                            ev.Graphics.DrawString("Group Vendor", fontBoldBig4, sb, 15, 226);
                            ev.Graphics.DrawString(":", fontBoldBig4, sb, 145, 226);
                            ev.Graphics.DrawString(type_rafaksi, fontBoldBig4, sb, 160, 226);

                            ev.Graphics.DrawString("Nama Material", fontBoldBig4, sb, 480, 160);
                            ev.Graphics.DrawString(":", fontBoldBig4, sb, 650, 160);
                            ev.Graphics.DrawString(reader["nama_barang"].ToString(), fontBoldBig4, sb, 665, 160);

                            ev.Graphics.DrawString("Kode Lahan", fontBoldBig4, sb, 480, 182);
                            ev.Graphics.DrawString(":", fontBoldBig4, sb, 650, 182);
                            ev.Graphics.DrawString(kode_lahan, fontBoldBig4, sb, 665, 182);

                            ev.Graphics.DrawString("Status Penerimaan", fontBoldBig4, sb, 480, 204);
                            ev.Graphics.DrawString(":", fontBoldBig4, sb, 650, 204);
                            ev.Graphics.DrawString(status_terima, fontBoldBig4, sb, 665, 204);

                            // This 3-unit-thick rule runs from x 15 to 800 and separates the
                            // record details from the weight block.
                            Pen myPen = new Pen(Color.Black, 3);
                            ev.Graphics.DrawLine(myPen, 15,253,800,253);

                            // With DirectionRightToLeft, text drawn at a point ends at that x.
                            // Numbers of any length therefore line up by their last digit at x
                            // 400, and KG follows at 405.
                            StringFormat my_string_format = new StringFormat(StringFormatFlags.DirectionRightToLeft);

                            ev.Graphics.DrawString("Timbang I", fontBoldBig4, sb, 15, 261);
                            ev.Graphics.DrawString(":", fontBoldBig4, sb, 145, 261);
                            // Times print as day-month-year with a 24-hour clock. The // column
                            // separates each time from its weight.
                            ev.Graphics.DrawString(Convert.ToDateTime(reader["tanggal1"]).ToString("dd-MM-yyyy HH:mm"), fontBoldBig4, sb, 160, 261);
                            ev.Graphics.DrawString("//", fontBoldBig4, sb, 320, 261);
                            ev.Graphics.DrawString(timbang1.ToString("N0", new CultureInfo("is-IS")), fontBoldBig4, sb, 400, 261, my_string_format);
                            ev.Graphics.DrawString("KG", fontBoldBig4, sb, 405, 261);

                            ev.Graphics.DrawString("Timbang II", fontBoldBig4, sb, 15, 283);
                            ev.Graphics.DrawString(":", font1, sb, 145, 283);
                            ev.Graphics.DrawString(Convert.ToDateTime(reader["tanggal2"]).ToString("dd-MM-yyyy HH:mm"), fontBoldBig4, sb, 160, 283);
                            ev.Graphics.DrawString("//", fontBoldBig4, sb, 320, 283);
                            ev.Graphics.DrawString(timbang2.ToString("N0", new CultureInfo("is-IS")), fontBoldBig4, sb, 400, 283, my_string_format);
                            ev.Graphics.DrawString("KG", fontBoldBig4, sb, 405, 283);

                            ev.Graphics.DrawString("Berat Bersih", fontBoldBig4, sb, 15, 305);
                            ev.Graphics.DrawString(":", font1, sb, 145, 305);
                            ev.Graphics.DrawString(netto.ToString("N0", new CultureInfo("is-IS")), fontBoldBig4, sb, 400, 305, my_string_format);
                            ev.Graphics.DrawString("KG", fontBoldBig4, sb, 405, 305);

                            ev.Graphics.DrawString("Berat Rafaksi", fontBoldBig4, sb, 15, 327);
                            ev.Graphics.DrawString(":", fontBoldBig4, sb, 145, 327);
                            ev.Graphics.DrawString(hasil_rafaksi.ToString("N0", new CultureInfo("is-IS")), fontBoldBig4, sb, 400, 327, my_string_format);
                            ev.Graphics.DrawString("KG", fontBoldBig4, sb, 405, 327);                            

                            ev.Graphics.DrawString("Netto", fontBoldBig4, sb, 15, 349);
                            ev.Graphics.DrawString(":", fontBoldBig4, sb, 145, 349);
                            ev.Graphics.DrawString(potongan.ToString("N0", new CultureInfo("is-IS")), fontBoldBig4, sb, 400, 349, my_string_format);
                            ev.Graphics.DrawString("KG", fontBoldBig4, sb, 405, 349);

                            ev.Graphics.DrawString("Harga Dasar", fontBoldBig4, sb, 15, 393);
                            ev.Graphics.DrawString(":", fontBoldBig4, sb, 145, 393);
                            ev.Graphics.DrawString("Rp.", fontBoldBig4, sb, 160, 393);
                            // The price ends at x 255, so it sits right-aligned just after the Rp.
                            // label at 160.
                            ev.Graphics.DrawString(harga_total.ToString("N0", new CultureInfo("is-IS")), fontBoldBig4, sb, 255, 393, my_string_format);

                            // The second rule closes the weight and price block. The signature
                            // captions start 13 units below it, at y 431.
                            ev.Graphics.DrawLine(myPen, 15,418,800,418);
                            
                            ev.Graphics.DrawString("Operator", fontBoldBig4, sb, 50, 431);
                            ev.Graphics.DrawString(reader["nama"].ToString(), fontBoldBig4, sb, 50, 511);

                            ev.Graphics.DrawString("Sopir", fontBoldBig4, sb, 510, 431);
                            ev.Graphics.DrawString(reader["sopir"].ToString(), fontBoldBig4, sb, 510, 511);

                            myPen.Dispose();

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Nota Gagal Dicetak : " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws a note with an X mark, vehicle, customer, material, origin and remarks, both
        /// weighings with their times, and the net weight, all in one 13 pt font. There is no logo,
        /// title, rafaksi calculation, status line or group mapping. The net weight printed is the
        /// stored netto value.
        /// </summary>
        private void pd_PrintPageOut(object sender, PrintPageEventArgs ev)
        {
            string id_timbang = "";
            int timbang1 = 0, timbang2 = 0, netto = 0;

            id_timbang = txt_id_timbang.Text;
            if (id_timbang == "")
            {
                id_timbang = txt_id_timbang2.Text;
            }
            
            using (SqlConnection sqlcon = konn.GetConn())
            {
                sqlcon.Open();
                // This query differs from the KP and In query: it fetches transporter, origin,
                // transport type and remarks, and has no price or rafaksi columns. The INNER JOIN
                // to tbl_login still means a record without a matching login returns no row.
                string show_data = "SELECT no_tiket, no_plat, nama_vencust, nama_barang,  tanggal1, tanggal2, timbang1, timbang2, netto, nama_transporter, nama_asal, ket_tb, nama_tipeangkut, sopir, nama FROM tbl_timbang INNER JOIN tbl_login ON tbl_timbang.id_login=tbl_login.id_login " +
                "WHERE id_timbang=@id_timbang";
                using (SqlCommand sqlcom = new SqlCommand(show_data, sqlcon))
                {
                    sqlcom.Parameters.AddWithValue("@id_timbang", id_timbang);
                    using (SqlDataReader reader = sqlcom.ExecuteReader())
                    {
                        reader.Read();

                        if (reader.HasRows)
                        {
                            timbang1 = Convert.ToInt32(reader["timbang1"]);
                            timbang2 = Convert.ToInt32(reader["timbang2"]);
                            // netto is taken as stored and not recomputed from timbang1 and
                            // timbang2. All three values stay 0 when no row was found.
                            netto = Convert.ToInt32(reader["netto"]);
                        }
                        Font font1 = new Font("Arial", 13, FontStyle.Regular);
                        SolidBrush sb = new SolidBrush(Color.Black);
                        try
                        {

                            // The X is drawn on every call, at the same spot the In note uses for
                            // accepted records. It comes before any column read, so it still
                            // appears when the record is missing and the next line throws.
                            ev.Graphics.DrawString("X", font1, sb, 102, 125);
                            
                            // Rows here are 25 units apart. Label, colon and value sit at x 15,
                            // 165 and 180 on the left and at 370, 490 and 505 on the right.
                            ev.Graphics.DrawString("No. Nota", font1, sb, 15, 160);
                            ev.Graphics.DrawString(":", font1, sb, 165, 160);
                            ev.Graphics.DrawString(reader["no_tiket"].ToString(), font1, sb, 180, 160);
                            
                            ev.Graphics.DrawString("No. Kendaraan", font1, sb, 15, 185);
                            ev.Graphics.DrawString(":", font1, sb, 165, 185);
                            ev.Graphics.DrawString(reader["no_plat"].ToString(), font1, sb, 180, 185);
                            
                            ev.Graphics.DrawString("Tipe Angkutan", font1, sb, 15, 210);
                            ev.Graphics.DrawString(":", font1, sb, 165, 210);
                            ev.Graphics.DrawString(reader["nama_tipeangkut"].ToString(), font1, sb, 180, 210);

                            ev.Graphics.DrawString("Jenis Kendaraan", font1, sb, 15, 235);
                            ev.Graphics.DrawString(":", font1, sb, 165, 235);
                            ev.Graphics.DrawString(reader["nama_transporter"].ToString(), font1, sb, 180, 235);

                            ev.Graphics.DrawString("Customer", font1, sb, 370, 160);
                            ev.Graphics.DrawString(":", font1, sb, 490, 160);
                            ev.Graphics.DrawString(reader["nama_vencust"].ToString(), font1, sb, 505, 160);
                            
                            ev.Graphics.DrawString("Material", font1, sb, 370, 185);
                            ev.Graphics.DrawString(":", font1, sb, 490, 185);
                            ev.Graphics.DrawString(reader["nama_barang"].ToString(), font1, sb, 505, 185);
                            
                            ev.Graphics.DrawString("Asal Material", font1, sb, 370, 210);
                            ev.Graphics.DrawString(":", font1, sb, 490, 210);
                            ev.Graphics.DrawString(reader["nama_asal"].ToString(), font1, sb, 505, 210);

                            ev.Graphics.DrawString("Keterangan", font1, sb, 370, 235);
                            ev.Graphics.DrawString(":", font1, sb, 490, 235);
                            ev.Graphics.DrawString(reader["ket_tb"].ToString(), font1, sb, 505, 235);

                            Pen myPen = new Pen(Color.Black, 3);
                            // The rules at y 268 and 364 frame the two weighings and the net
                            // weight.
                            ev.Graphics.DrawLine(myPen, 15,268,800,268);

                            StringFormat my_string_format = new StringFormat(StringFormatFlags.DirectionRightToLeft);

                            ev.Graphics.DrawString("Timbang I", font1, sb, 15, 281);
                            ev.Graphics.DrawString(":", font1, sb, 145, 281);
                            ev.Graphics.DrawString(Convert.ToDateTime(reader["tanggal1"]).ToString("dd-MM-yyyy HH:mm"), font1, sb, 160, 281);
                            ev.Graphics.DrawString("//", font1, sb, 320, 281);
                            // The right-to-left format works as on the In note: numbers end at x
                            // 400 and KG starts at 405.
                            ev.Graphics.DrawString(timbang1.ToString("N0", new CultureInfo("is-IS")), font1, sb, 400, 281, my_string_format);
                            ev.Graphics.DrawString("KG", font1, sb, 405, 281);

                            ev.Graphics.DrawString("Timbang II", font1, sb, 15, 306);
                            ev.Graphics.DrawString(":", font1, sb, 145, 306);
                            ev.Graphics.DrawString(Convert.ToDateTime(reader["tanggal2"]).ToString("dd-MM-yyyy HH:mm"), font1, sb, 160, 306);
                            ev.Graphics.DrawString("//", font1, sb, 320, 306);
                            ev.Graphics.DrawString(timbang2.ToString("N0", new CultureInfo("is-IS")), font1, sb, 400, 306, my_string_format);
                            ev.Graphics.DrawString("KG", font1, sb, 405, 306);

                            ev.Graphics.DrawString("Netto", font1, sb, 15, 331);
                            ev.Graphics.DrawString(":", font1, sb, 145, 331);
                            ev.Graphics.DrawString(netto.ToString("N0", new CultureInfo("is-IS")), font1, sb, 400, 331, my_string_format);
                            ev.Graphics.DrawString("KG", font1, sb, 405, 331);

                            ev.Graphics.DrawLine(myPen, 15,364,800,364);
                            
                            // As on the other notes, each name is drawn 80 units below its
                            // caption.
                            ev.Graphics.DrawString("Operator", font1, sb, 50, 377);
                            ev.Graphics.DrawString(reader["nama"].ToString(), font1, sb, 50, 457);

                            ev.Graphics.DrawString("Sopir", font1, sb, 510, 377);
                            ev.Graphics.DrawString(reader["sopir"].ToString(), font1, sb, 510, 457);

                            myPen.Dispose();

                        }
                        catch (Exception ex)
                        {
                            // MessageBox.Show is modal and runs inside the print handler, so the
                            // print job waits until the user closes the message.
                            MessageBox.Show("Nota Gagal Dicetak : " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints the note for other loads: the free-text customer, the material, the vehicle,
        /// the driver and the remarks, with both weighings and the net weight.
        /// </summary>
        private void pd_PrintPageLainnya(object sender, PrintPageEventArgs ev)
        {
            string id_timbang = "";
            int timbang1 = 0, timbang2 = 0, netto = 0;

            id_timbang = txt_id_timbang.Text;
            if (id_timbang == "")
            {
                id_timbang = txt_id_timbang2.Text;
            }

            using (SqlConnection sqlcon = konn.GetConn())
            {
                sqlcon.Open();
                // This is the Out note's query without nama_asal and nama_tipeangkut. Those two
                // lines are left off this layout, and Jenis Kendaraan and Keterangan move up to y
                // 210.
                string show_data = "SELECT no_tiket, no_plat, nama_vencust, nama_barang,  tanggal1, tanggal2, timbang1, timbang2, netto, nama_transporter, ket_tb, sopir, nama FROM tbl_timbang INNER JOIN tbl_login ON tbl_timbang.id_login=tbl_login.id_login " +
                "WHERE id_timbang=@id_timbang";
                using (SqlCommand sqlcom = new SqlCommand(show_data, sqlcon))
                {
                    sqlcom.Parameters.AddWithValue("@id_timbang", id_timbang);
                    using (SqlDataReader reader = sqlcom.ExecuteReader())
                    {
                        reader.Read();

                        if (reader.HasRows)
                        {
                            timbang1 = Convert.ToInt32(reader["timbang1"]);
                            timbang2 = Convert.ToInt32(reader["timbang2"]);
                            // As in pd_PrintPageOut, the printed net weight is the stored netto
                            // column, and it stays 0 when no row was found.
                            netto = Convert.ToInt32(reader["netto"]);
                        }
                        Font font1 = new Font("Arial", 13, FontStyle.Regular);
                        SolidBrush sb = new SolidBrush(Color.Black);
                        try
                        {
                            // The X mark is drawn before any column is read, so it appears even
                            // when the record lookup found nothing.
                            ev.Graphics.DrawString("X", font1, sb, 102, 125);

                            ev.Graphics.DrawString("No. Nota", font1, sb, 15, 160);
                            ev.Graphics.DrawString(":", font1, sb, 165, 160);
                            ev.Graphics.DrawString(reader["no_tiket"].ToString(), font1, sb, 180, 160);

                            ev.Graphics.DrawString("No. Kendaraan", font1, sb, 15, 185);
                            ev.Graphics.DrawString(":", font1, sb, 165, 185);
                            ev.Graphics.DrawString(reader["no_plat"].ToString(), font1, sb, 180, 185);

                            ev.Graphics.DrawString("Jenis Kendaraan", font1, sb, 15, 210);
                            ev.Graphics.DrawString(":", font1, sb, 165, 210);
                            ev.Graphics.DrawString(reader["nama_transporter"].ToString(), font1, sb, 180, 210);

                            ev.Graphics.DrawString("Customer", font1, sb, 370, 160);
                            ev.Graphics.DrawString(":", font1, sb, 490, 160);
                            ev.Graphics.DrawString(reader["nama_vencust"].ToString(), font1, sb, 505, 160);

                            ev.Graphics.DrawString("Material", font1, sb, 370, 185);
                            ev.Graphics.DrawString(":", font1, sb, 490, 185);
                            ev.Graphics.DrawString(reader["nama_barang"].ToString(), font1, sb, 505, 185);

                            ev.Graphics.DrawString("Keterangan", font1, sb, 370, 210);
                            ev.Graphics.DrawString(":", font1, sb, 490, 210);
                            ev.Graphics.DrawString(reader["ket_tb"].ToString(), font1, sb, 505, 210);

                            // Everything from this rule down uses exactly the same coordinates and
                            // fonts as the Out note, so the two notes share their lower half.
                            // Layout changes there usually belong in both handlers.
                            Pen myPen = new Pen(Color.Black, 3);
                            ev.Graphics.DrawLine(myPen, 15, 268, 800, 268);

                            StringFormat my_string_format = new StringFormat(StringFormatFlags.DirectionRightToLeft);

                            ev.Graphics.DrawString("Timbang I", font1, sb, 15, 281);
                            ev.Graphics.DrawString(":", font1, sb, 145, 281);
                            ev.Graphics.DrawString(Convert.ToDateTime(reader["tanggal1"]).ToString("dd-MM-yyyy HH:mm"), font1, sb, 160, 281);
                            ev.Graphics.DrawString("//", font1, sb, 320, 281);
                            ev.Graphics.DrawString(timbang1.ToString("N0", new CultureInfo("is-IS")), font1, sb, 400, 281, my_string_format);
                            ev.Graphics.DrawString("KG", font1, sb, 405, 281);

                            ev.Graphics.DrawString("Timbang II", font1, sb, 15, 306);
                            ev.Graphics.DrawString(":", font1, sb, 145, 306);
                            ev.Graphics.DrawString(Convert.ToDateTime(reader["tanggal2"]).ToString("dd-MM-yyyy HH:mm"), font1, sb, 160, 306);
                            ev.Graphics.DrawString("//", font1, sb, 320, 306);
                            ev.Graphics.DrawString(timbang2.ToString("N0", new CultureInfo("is-IS")), font1, sb, 400, 306, my_string_format);
                            ev.Graphics.DrawString("KG", font1, sb, 405, 306);

                            ev.Graphics.DrawString("Netto", font1, sb, 15, 331);
                            ev.Graphics.DrawString(":", font1, sb, 145, 331);
                            ev.Graphics.DrawString(netto.ToString("N0", new CultureInfo("is-IS")), font1, sb, 400, 331, my_string_format);
                            ev.Graphics.DrawString("KG", font1, sb, 405, 331);

                            ev.Graphics.DrawLine(myPen, 15, 364, 800, 364);

                            ev.Graphics.DrawString("Operator", font1, sb, 50, 377);
                            ev.Graphics.DrawString(reader["nama"].ToString(), font1, sb, 50, 457);

                            ev.Graphics.DrawString("Sopir", font1, sb, 510, 377);
                            ev.Graphics.DrawString(reader["sopir"].ToString(), font1, sb, 510, 457);

                            myPen.Dispose();
                        }
                        catch (Exception ex)
                        {
                            // The catch only reports the error. The handler then returns normally,
                            // so the page is still emitted with whatever was drawn before the
                            // failure, and the enclosing using blocks close the reader and the
                            // connection.
                            MessageBox.Show("Nota Gagal Dicetak : " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
    }

    
}
