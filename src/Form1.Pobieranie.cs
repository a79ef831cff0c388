/*
 * Gives the form's buttons for fetching PDF help files, opening the vendor's website and checking
 * for a newer program version. Each PDF handler shows label13 over the clicked button as a busy
 * marker. It downloads the PDF over HTTP and/or FTP into folder_starePliki, renames each copy with
 * an _s1 (web) or _s2 (FTP) suffix, moves the preferred copy into folder_Binaria and opens it with
 * wywolaj_plik. The update check reads the version number from the form title and compares it with
 * the first line of a downloaded wersjaNr.txt. When the user accepts, it hands the update off to
 * pobierzPlikiDoAktualizacji_iWgraj and UpdNarz.exe before closing the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.Mail;
using System.ServiceModel;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace WyslijPIT
{
	/// <summary>
	/// Description of Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
        //=================================================== POBRANIE INFORMACJI O BLEDACH PO WYSYLCE PLIKOW PIT NA SERWER + POBRANIE PDF Z BLEDAMI
        void button20_Click(object sender, EventArgs e)
        {
            // label13 is moved over the clicked button as a busy marker; Refresh paints it at once
            // because the downloads below run on the UI thread and block normal repainting.
            label13.Location = button20.Location;
            label13.BringToFront();
            label13.Visible = true;
            label13.Refresh();
            
            // s1 is the final location the PDF is opened from; the downloads only ever land in
            // folder_starePliki and are moved here at the end.
            string s1 = folder_Binaria + "\\Bledy wysylki.pdf";
            
            string filenameWEB = "Bledy wysylki.pdf";
            
            string Adres_WEB = "http://www.pliki-pit.example/PIT11-PIT4R-2025/";
            
            string user_WEB = "";
            string password_WEB = "";
            string folderSciaga_WEB = folder_starePliki;
            
            // Clears the download name in the staging folder so a leftover file from an earlier
            // run cannot be mistaken for a fresh download.
            if (System.IO.File.Exists(folder_starePliki + "\\Bledy wysylki.pdf"))
                System.IO.File.Delete(folder_starePliki + "\\Bledy wysylki.pdf");
            
            string Uzyskano_dostęp_do_WWW="";
            try
            {
                // A non-empty return is treated as success; any exception is caught below and
                // turned into an empty string, so both failure paths are handled the same way.
                Uzyskano_dostęp_do_WWW = DownloadFileWEB(Adres_WEB, filenameWEB, user_WEB, password_WEB, folderSciaga_WEB);
            }
            catch
            {
                label13.Visible = false;
                label13.Refresh();
                Uzyskano_dostęp_do_WWW = "";
            }
            
            // Renaming the web copy to _s1 frees the plain file name, because the FTP download
            // below writes to the same name in the same folder.
            if (Uzyskano_dostęp_do_WWW != "")
            {
                if (System.IO.File.Exists(folder_starePliki + "\\Bledy wysylki_s1.pdf"))
                    System.IO.File.Delete(folder_starePliki + "\\Bledy wysylki_s1.pdf");
                System.IO.File.Move(folder_starePliki + "\\Bledy wysylki.pdf", folder_starePliki + "\\Bledy wysylki_s1.pdf");
            }

            
            // Unlike the other PDF handlers, this one always tries FTP as well, even when the web
            // download worked.
            string Adres_FTP = "ftp://ftp.producent-pit.example";
            string FileName = "/PIT_4_11/Binaria/Bledy wysylki.pdf";
            string user_FTP = "<FTP_USER>";
            string password_FTP = "<FTP_PASSWORD>";
            string folderSciaga_FTP = folder_starePliki;
            
            string Uzyskano_dostęp_do_FTP="";
            
            // Clears the shared name again so only the FTP result can occupy it before the FTP
            // download.
            if (System.IO.File.Exists(folder_starePliki + "\\Bledy wysylki.pdf"))
                System.IO.File.Delete(folder_starePliki + "\\Bledy wysylki.pdf");
            
            try
            {
                Uzyskano_dostęp_do_FTP = DownloadFileFTP(Adres_FTP, FileName, user_FTP, password_FTP, folderSciaga_FTP);
            }
            catch
            {
                label13.Visible = false;
                label13.Refresh();
                Uzyskano_dostęp_do_FTP = "";
            }
            
            // The FTP copy is tagged _s2 so the selection step below can tell the two sources
            // apart.
            if (Uzyskano_dostęp_do_FTP != "")
            {
                if (System.IO.File.Exists(folder_starePliki + "\\Bledy wysylki_s2.pdf"))
                    System.IO.File.Delete(folder_starePliki + "\\Bledy wysylki_s2.pdf");
                System.IO.File.Move(folder_starePliki + "\\Bledy wysylki.pdf", folder_starePliki + "\\Bledy wysylki_s2.pdf");
            }
            
            // Any exception in this block is reported as the PDF being already open, the usual
            // case being a viewer holding the target file.
            try
            {
	            // The FTP copy (_s2) wins over the web copy (_s1) when both exist.
	            if(System.IO.File.Exists(folder_starePliki + "\\Bledy wysylki_s2.pdf"))
	            {
					//usun plik na dysku
					if(System.IO.File.Exists(folder_Binaria + "\\Bledy wysylki.pdf"))
						System.IO.File.Delete(folder_Binaria + "\\Bledy wysylki.pdf");
					//przenies plik
					System.IO.File.Move(folder_starePliki + "\\Bledy wysylki_s2.pdf", s1);
	            }
	            else
	            {
	            	if(System.IO.File.Exists(folder_starePliki +"\\Bledy wysylki_s1.pdf"))
					{
						//usun plik na dysku
						if(System.IO.File.Exists(folder_Binaria + "\\Bledy wysylki.pdf"))
							System.IO.File.Delete(folder_Binaria + "\\Bledy wysylki.pdf");
						//przenies plik
						System.IO.File.Move(folder_starePliki +"\\Bledy wysylki_s1.pdf", s1);
					}
	            }
            }
            catch
            {
            	MessageBox.Show("Plik z opisem \"Bledy wysylki.pdf\" jest już uruchomiony.");
            }
            
            label13.Visible = false;
            label13.Refresh();
            
            // If neither download succeeded, an existing copy from an earlier run is still opened
            // from folder_Binaria; the message appears only when there is none at all.
            if(System.IO.File.Exists(s1))
            {
                wywolaj_plik("Bledy wysylki.pdf",folder_Binaria,"");
            }
            else
            {
                MessageBox.Show("Brak pliku \"Bledy wysylki.pdf\" w podkatalogu \"Binaria\"");
            }
        }
        //=================================================== POBRANIE PLIKU Z INFORMACJAMI O BLEDZIE WGRANIA PROGRAMU PIT4R
        void button21_Click(object sender, EventArgs e)
        {
            // Same flow as the previous handler, but for the PIT_4R error description, and FTP is
            // used only as a fallback.
            label13.Location = button21.Location;
            label13.BringToFront();
            label13.Visible = true;
            label13.Refresh();
            
            string s1 = folder_Binaria + "\\Blad PIT_4R.pdf";
            
            string filenameWEB = "Blad PIT_4R.pdf";
            
            string Adres_WEB = "http://www.pliki-pit.example/PIT11-PIT4R-2025/";
            
            string user_WEB = "";
            string password_WEB = "";
            string folderSciaga_WEB = folder_starePliki;
            
            if (System.IO.File.Exists(folder_starePliki + "\\Blad PIT_4R.pdf"))
                System.IO.File.Delete(folder_starePliki + "\\Blad PIT_4R.pdf");
            
            string Uzyskano_dostęp_do_WWW="";
            try
            {
                Uzyskano_dostęp_do_WWW = DownloadFileWEB(Adres_WEB, filenameWEB, user_WEB, password_WEB, folderSciaga_WEB);
            }
            catch
            {
                label13.Visible = false;
                label13.Refresh();
                Uzyskano_dostęp_do_WWW = "";
            }
            // On web success the file is tagged _s1, leaving the plain name free in case the FTP
            // step runs.
            if (Uzyskano_dostęp_do_WWW != "")
            {
                if (System.IO.File.Exists(folder_starePliki + "\\Blad PIT_4R_s1.pdf"))
                    System.IO.File.Delete(folder_starePliki + "\\Blad PIT_4R_s1.pdf");
                System.IO.File.Move(folder_starePliki + "\\Blad PIT_4R.pdf", folder_starePliki + "\\Blad PIT_4R_s1.pdf");
            }

            // FTP is tried only when the web download returned empty or threw.
            if(Uzyskano_dostęp_do_WWW =="")
            {
	            
	            string Adres_FTP = "ftp://ftp.producent-pit.example";
	            string FileName = "/PIT_4_11/Program/Blad PIT_4R.pdf";
	            string user_FTP = "<FTP_USER>";
	            string password_FTP = "<FTP_PASSWORD>";
	            string folderSciaga_FTP = folder_starePliki;
	            
	            string Uzyskano_dostęp_do_FTP="";
	            
	            // Clears the staging name before the FTP download so only the new download can
	            // leave a file there.
	            if (System.IO.File.Exists(folder_starePliki + "\\Blad PIT_4R.pdf"))
	                System.IO.File.Delete(folder_starePliki + "\\Blad PIT_4R.pdf");
	            
	            try
	            {
	                Uzyskano_dostęp_do_FTP = DownloadFileFTP(Adres_FTP, FileName, user_FTP, password_FTP, folderSciaga_FTP);
	            }
	            catch
	            {
	                label13.Visible = false;
	                label13.Refresh();
	                Uzyskano_dostęp_do_FTP = "";
	            }
	            
	            // A successful FTP download is tagged _s2, mirroring the web branch.
	            if (Uzyskano_dostęp_do_FTP != "")
	            {
	                if (System.IO.File.Exists(folder_starePliki + "\\Blad PIT_4R_s2.pdf"))
	                    System.IO.File.Delete(folder_starePliki + "\\Blad PIT_4R_s2.pdf");
	                System.IO.File.Move(folder_starePliki + "\\Blad PIT_4R.pdf", folder_starePliki + "\\Blad PIT_4R_s2.pdf");
	            }
	            
            }

            try
            {
	            // Prefers _s2 over _s1. Because FTP runs only after a web failure, normally at
	            // most one of them was produced by this click.
	            if(System.IO.File.Exists(folder_starePliki + "\\Blad PIT_4R_s2.pdf"))
	            {
					//usun plik na dysku
					if(System.IO.File.Exists(folder_Binaria + "\\Blad PIT_4R.pdf"))
						System.IO.File.Delete(folder_Binaria + "\\Blad PIT_4R.pdf");
					//przenies plik
					System.IO.File.Move(folder_starePliki + "\\Blad PIT_4R_s2.pdf", s1);
	            }
	            else
	            {
	            	if(System.IO.File.Exists(folder_starePliki +"\\Blad PIT_4R_s1.pdf"))
					{
						//usun plik na dysku
						if(System.IO.File.Exists(folder_Binaria + "\\Blad PIT_4R.pdf"))
							System.IO.File.Delete(folder_Binaria + "\\Blad PIT_4R.pdf");
						//przenies plik
						System.IO.File.Move(folder_starePliki +"\\Blad PIT_4R_s1.pdf", s1);
					}
	            }
            }
            catch
            {
            	// Any exception while replacing the file ends up here, whatever its cause.
            	MessageBox.Show("Plik z opisem \"Blad PIT_4R.pdf\" jest już uruchomiony.");
            }
            
            label13.Visible = false;
            label13.Refresh();
            
            // Opens whatever copy is in folder_Binaria, even an older one, when both downloads
            // failed.
            if(System.IO.File.Exists(s1))
            {
                wywolaj_plik("Blad PIT_4R.pdf",folder_Binaria,"");
            }
            else
            {
                MessageBox.Show("Brak pliku \"Blad PIT_4R.pdf\" w podkatalogu \"Binaria\"");
            }
        }
        //=================================================== POBRANIE PLIKU Z INFORMACJAMI O BLEDZIE WGRANIA PROGRAMU PIT11
        void button22_Click(object sender, EventArgs e)
        {
            // Same web-then-FTP-fallback flow as the PIT_4R handler, applied to the PIT_11 error
            // description.
            label13.Location = button22.Location;
            label13.BringToFront();
            label13.Visible = true;
            label13.Refresh();
            
            string s1 = folder_Binaria + "\\Blad PIT_11.pdf";
            
            string filenameWEB = "Blad PIT_11.pdf";
            
            string Adres_WEB = "http://www.pliki-pit.example/PIT11-PIT4R-2025/";
            
            string user_WEB = "";
            string password_WEB = "";
            string folderSciaga_WEB = folder_starePliki;
            
            if (System.IO.File.Exists(folder_starePliki + "\\Blad PIT_11.pdf"))
                System.IO.File.Delete(folder_starePliki + "\\Blad PIT_11.pdf");
            
            string Uzyskano_dostęp_do_WWW="";
            try
            {
                Uzyskano_dostęp_do_WWW = DownloadFileWEB(Adres_WEB, filenameWEB, user_WEB, password_WEB, folderSciaga_WEB);
            }
            catch
            {
                label13.Visible = false;
                label13.Refresh();
                Uzyskano_dostęp_do_WWW = "";
            }
            // Web success is tagged _s1.
            if (Uzyskano_dostęp_do_WWW != "")
            {
                if (System.IO.File.Exists(folder_starePliki + "\\Blad PIT_11_s1.pdf"))
                    System.IO.File.Delete(folder_starePliki + "\\Blad PIT_11_s1.pdf");
                System.IO.File.Move(folder_starePliki + "\\Blad PIT_11.pdf", folder_starePliki + "\\Blad PIT_11_s1.pdf");
            }
            
            // FTP is attempted only when the web source gave nothing.
            if(Uzyskano_dostęp_do_WWW =="")
            {
            
	            string Adres_FTP = "ftp://ftp.producent-pit.example";
	            string FileName = "/PIT_4_11/Program/Blad PIT_11.pdf";
	            string user_FTP = "<FTP_USER>";
	            string password_FTP = "<FTP_PASSWORD>";
	            string folderSciaga_FTP = folder_starePliki;
	            
	            string Uzyskano_dostęp_do_FTP="";
	            
	            if (System.IO.File.Exists(folder_starePliki + "\\Blad PIT_11.pdf"))
	                System.IO.File.Delete(folder_starePliki + "\\Blad PIT_11.pdf");
	            
	            try
	            {
	                Uzyskano_dostęp_do_FTP = DownloadFileFTP(Adres_FTP, FileName, user_FTP, password_FTP, folderSciaga_FTP);
	            }
	            catch
	            {
	                label13.Visible = false;
	                label13.Refresh();
	                Uzyskano_dostęp_do_FTP = "";
	            }
	            
	            // FTP success is tagged _s2.
	            if (Uzyskano_dostęp_do_FTP != "")
	            {
	                if (System.IO.File.Exists(folder_starePliki + "\\Blad PIT_11_s2.pdf"))
	                    System.IO.File.Delete(folder_starePliki + "\\Blad PIT_11_s2.pdf");
	                System.IO.File.Move(folder_starePliki + "\\Blad PIT_11.pdf", folder_starePliki + "\\Blad PIT_11_s2.pdf");
	            }
	            
            }
            
            try
            {
	            // Prefers the FTP copy, deletes the old file in folder_Binaria and moves the
	            // chosen copy into s1.
	            if(System.IO.File.Exists(folder_starePliki + "\\Blad PIT_11_s2.pdf"))
	            {
					//usun plik na dysku
					if(System.IO.File.Exists(folder_Binaria + "\\Blad PIT_11.pdf"))
						System.IO.File.Delete(folder_Binaria + "\\Blad PIT_11.pdf");
					//przenies plik
					System.IO.File.Move(folder_starePliki + "\\Blad PIT_11_s2.pdf", s1);
	            }
	            else
	            {
	            	if(System.IO.File.Exists(folder_starePliki +"\\Blad PIT_11_s1.pdf"))
					{
						//usun plik na dysku
						if(System.IO.File.Exists(folder_Binaria + "\\Blad PIT_11.pdf"))
							System.IO.File.Delete(folder_Binaria + "\\Blad PIT_11.pdf");
						//przenies plik
						System.IO.File.Move(folder_starePliki +"\\Blad PIT_11_s1.pdf", s1);
					}
	            }
	        }
            catch
            {
            	// Exceptions from the delete or move are reported as the PDF being open in another
            	// program.
            	MessageBox.Show("Plik z opisem \"Blad PIT_11.pdf\" jest już uruchomiony.");
            }
            
            label13.Visible = false;
            label13.Refresh();
            
            // The PDF is opened only if s1 exists after the swap, whether it is new or left over.
            if(System.IO.File.Exists(s1))
            {
                wywolaj_plik("Blad PIT_11.pdf",folder_Binaria,"");
            }
            else
            {
                MessageBox.Show("Brak pliku \"Blad PIT_11.pdf\" w podkatalogu \"Binaria\"");
            }
        }
        //=================================================== OTWARCIE STRONY WWW PRODUCENTA
        void button23_Click(object sender, EventArgs e)
        {
        	// UseShellExecute makes the shell open the address in the default browser instead of
        	// trying to start it as an executable.
        	Process.Start(new ProcessStartInfo{FileName="http://www.producent-pit.example",UseShellExecute = true});
        }
        //=================================================== SPRAWDZENIE I POBRANIE AKTUALIZACJI
        void button24_Click(object sender, EventArgs e)
        {
        	// The local version is taken from the window title. For a title ending in "ver.
        	// 1.2.3", the text after "ver." plus one space is "1.2.3", which becomes "123" once
        	// the dots are removed, and then 123.
        	string Form_version="";
        	Form_version=this.Text;
        	int pozycjaVer, dlugosc;

        	if(Form_version!="")
        	{
        		pozycjaVer=Form_version.IndexOf("ver.");
        		dlugosc=Form_version.Length;
        		Form_version=Form_version.Substring(pozycjaVer+5,dlugosc-pozycjaVer-5);
        		
        	}
        	// Dots are stripped so the version can be compared as a single integer with the
        	// server's number.
        	Form_version=Form_version.Replace(".","");
        	
        	int Form_ver=0;
        	// Form_ver stays 0 when the text is not purely numeric, and a 0 later skips the
        	// comparison without any message.
        	if(isNumericString(Form_version))
            	Form_ver=int.Parse(Form_version);
        	
        	
        	// Deleting the local wersjaNr.txt first means its presence afterwards proves one of
        	// the downloads below succeeded.
        	if(System.IO.File.Exists(folder_Binaria + "\\wersjaNr.txt"))
                System.IO.File.Delete(folder_Binaria + "\\wersjaNr.txt");
        	
            string Uzyskano_dostęp_do_WWW="";
            string Uzyskano_dostęp_do_FTP="";
            
            string filenameWEB = "wersjaNr.txt";
            
            string Adres_WEB = "http://www.pliki-pit.example/Zmiana/";
            string user_WEB = "<WEB_USER>";
            string password_WEB = "<WEB_PASSWORD>";
            string folderSciaga_WEB = folder_Binaria;

            try
            {
                // The web download writes straight into folder_Binaria, and its return value is
                // not used afterwards; only the file's existence matters.
                Uzyskano_dostęp_do_WWW = DownloadFileWEB(Adres_WEB, filenameWEB, user_WEB, password_WEB, folderSciaga_WEB);
            }
            catch
            {
                Uzyskano_dostęp_do_WWW = "";
            }

            string Adres_FTP = "ftp://ftp.producent-pit.example";
            string FileName = "/PIT_4_11/wersjaNr.txt";
            string user_FTP = "<FTP_USER>";
            string password_FTP = "<FTP_PASSWORD>";
            // The FTP copy is downloaded into folder_LOGi and moved over folder_Binaria only on
            // success, so when both sources work the FTP copy replaces the web one.
            string folderSciaga_FTP = folder_LOGi;
            
            try
            {
                Uzyskano_dostęp_do_FTP = DownloadFileFTP(Adres_FTP, FileName, user_FTP, password_FTP, folderSciaga_FTP);
            }
            catch
            {
                Uzyskano_dostęp_do_FTP = "";
            }
            
            if(Uzyskano_dostęp_do_FTP!="")
            {
            	if(System.IO.File.Exists(folder_LOGi + "\\wersjaNr.txt"))
                {
                    // Deletes the existing copy because File.Move would otherwise throw.
                    if(System.IO.File.Exists(folder_Binaria + "\\wersjaNr.txt"))
                       System.IO.File.Delete(folder_Binaria + "\\wersjaNr.txt");
                    System.IO.File.Move(folder_LOGi + "\\wersjaNr.txt" , folder_Binaria + "\\wersjaNr.txt");
                }
            }
            
            // Every line of the file is kept. The first line holds the version, and the whole list
            // is passed on to the update routine.
            ArrayList ArrayList_wersjaNr = new ArrayList();
            if(System.IO.File.Exists(folder_Binaria + "\\wersjaNr.txt"))
            {
				// Backslashes are turned into forward slashes, which Windows accepts as the same
				// path. The file is read as UTF-8.
				StreamReader streamReader = new StreamReader((folder_Binaria + "\\wersjaNr.txt").Replace("\\", "/"), Encoding.UTF8);
				string recWiersz;
				while ((recWiersz = streamReader.ReadLine()) != null)
				{
				    ArrayList_wersjaNr.Add(recWiersz);
				}
				streamReader.Close();
				streamReader.Dispose();
            }
            
            // An empty list means no version file arrived from either source, or the file was
            // empty.
            if(ArrayList_wersjaNr.Count>0)
            {
            	int wersjaNr=0;
            	// The first line is handled like the title: dots removed, parsed only if numeric,
            	// else left at 0.
            	if(isNumericString((ArrayList_wersjaNr[0].ToString()).Replace(".","")))
            		wersjaNr=int.Parse((ArrayList_wersjaNr[0].ToString()).Replace(".",""));
            	// Both numbers must parse to positive values. If either is 0, the method ends with
            	// no message.
            	if(wersjaNr>0 && Form_ver>0)
            	{
            		// For example, server "1.2.4" gives 124 against local 123, so the update is
            		// offered. Equal or lower server numbers fall to the up-to-date message.
            		if(wersjaNr>Form_ver)
            		{
                        if(MessageBox.Show("Dostępna jest nowa wersja programu."+Environment.NewLine+Environment.NewLine+"Czy chcesz wykonać teraz aktualizację do najnowszej wersji?"+Environment.NewLine+Environment.NewLine,"Informacja",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
            			{
            				// label14 is the busy marker for the update. It is shown and painted
            				// before the blocking download starts.
            				label14.BringToFront();
                            label14.Visible = true;
                            label14.Refresh();
            				
            				// The flag is cleared before the call so a true left over from an
            				// earlier attempt cannot count as success; it is read right after the
            				// call.
            				aktualizacjaOK = false;
            				pobierzPlikiDoAktualizacji_iWgraj(wersjaNr,ArrayList_wersjaNr);
            				
            				label14.Visible = false;
                            label14.Refresh();
            				
            				if(aktualizacjaOK==true)
            				{
            					MessageBox.Show("Wszystko gotowe do aktualizacji."+Environment.NewLine+Environment.NewLine+"Na zakończenie nastąpi restart programu w celu wprowadzenia zmian."+Environment.NewLine+Environment.NewLine+"Uwaga !"+Environment.NewLine+"                 Jeśli program nie uruchomi się ponownie sam to uruchom go samodzielnie");
            					
		                      	// Before restarting, every running process with the name compared
		                      	// here gets a request to close its main window. Close only
		                      	// releases this program's handle on it.
		                      	Process[] processlist = Process.GetProcesses();
                   			    System.Diagnostics.Process myProcess;
                             	int i; 
								for(i = 0; i < processlist.Length; i++) 
                            	{ 
                                	myProcess = processlist[i];
                                 	if(myProcess.ProcessName=="Pit11_Wydruk2")
            						{
        							   	myProcess.CloseMainWindow();
            							myProcess.Close();
            						}
                             	}
            					
            					// Releases the form's component container ahead of the restart.
            					if(components!=null)
            					{
            						components.Dispose();
            					}
            					
            					// Only a cancellation request is sent; the background worker is
            					// not awaited.
            					if(backgroundWorker1.IsBusy==true)
				                    backgroundWorker1.CancelAsync();
				
				                // UpdNarz.exe is started from folder_Binaria only if it exists;
				                // either way the form then closes.
				                if(System.IO.File.Exists(folder_Binaria + "\\UpdNarz.exe"))
                    				wywolaj_plik("UpdNarz.exe",folder_Binaria,"");
            					// The form is disposed and closed so the running program ends and
            					// the update tool can carry on.
            					base.Dispose();
								this.Close();
            				}
            				else
            				{
            					// On failure the busy marker is hidden again and the user is
            					// pointed to a manual update.
            					label14.Visible = false;
            					label14.Refresh();
            					
            					MessageBox.Show("Coś poszło nie tak."+Environment.NewLine+Environment.NewLine+"Uwaga !"+Environment.NewLine+"             Program nie został zaktualizowany."+Environment.NewLine+Environment.NewLine+"Spróbuj ponownie lub wykonaj aktualizację samodzielnie pobierając aktualną wersję z serwera. Opis aktualizacji znajduje się w pliku Instrukcji.");
            				}
            			}
            			else
            			{
            				
            			}
            		}
            		else
            		{
            			// Reached when the server number is not greater than the local one.
            			MessageBox.Show("Posiadasz aktualną wersję programu.");
            		}
            	}
            }
            else
            {
            	// Shown when no version file could be read, whichever download step failed.
            	MessageBox.Show("Nie udało się pobrać informacji o wersji programu z serwera.");
            }
        }
        //=================================================== POBRANIE I ZAPISANIE NA DYSKU PLIKU INSTRUKCJI Z SERWERA
        void button25_Click(object sender, EventArgs e)
        {
            // Same web-then-FTP-fallback flow as the error-description handlers, for the program's
            // instruction PDF.
            label13.Location = button25.Location;
            label13.BringToFront();
            label13.Visible = true;
            label13.Refresh();
            
            string s1 = folder_Binaria + "\\Instrukcja_Programu_WyslijPIT.pdf";
            
            string filenameWEB = "Instrukcja_Programu_WyslijPIT.pdf";
            
            string Adres_WEB = "http://www.pliki-pit.example/PIT11-PIT4R-2025/";
            
            string user_WEB = "";
            string password_WEB = "";
            string folderSciaga_WEB = folder_starePliki;
            
            // Clears the staging name so an old instruction file there is not taken as new.
            if (System.IO.File.Exists(folder_starePliki + "\\Instrukcja_Programu_WyslijPIT.pdf"))
                System.IO.File.Delete(folder_starePliki + "\\Instrukcja_Programu_WyslijPIT.pdf");
            
            string Uzyskano_dostęp_do_WWW="";
            try
            {
                Uzyskano_dostęp_do_WWW = DownloadFileWEB(Adres_WEB, filenameWEB, user_WEB, password_WEB, folderSciaga_WEB);
            }
            catch
            {
                label13.Visible = false;
                label13.Refresh();
                Uzyskano_dostęp_do_WWW = "";
            }
            
            // Web success is tagged _s1 so the plain name is free for an FTP attempt.
            if (Uzyskano_dostęp_do_WWW != "")
            {
                if (System.IO.File.Exists(folder_starePliki + "\\Instrukcja_Programu_WyslijPIT_s1.pdf"))
                    System.IO.File.Delete(folder_starePliki + "\\Instrukcja_Programu_WyslijPIT_s1.pdf");
                System.IO.File.Move(folder_starePliki + "\\Instrukcja_Programu_WyslijPIT.pdf", folder_starePliki + "\\Instrukcja_Programu_WyslijPIT_s1.pdf");
            }
            
            // FTP runs only when the web download returned empty or threw.
            if(Uzyskano_dostęp_do_WWW =="")
            {

	            
	            string Adres_FTP = "ftp://ftp.producent-pit.example";
	            string FileName = "/PIT_4_11/Program/Instrukcja_Programu_WyslijPIT.pdf";
	            string user_FTP = "<FTP_USER>";
	            string password_FTP = "<FTP_PASSWORD>";
	            string folderSciaga_FTP = folder_starePliki;
	            
	            string Uzyskano_dostęp_do_FTP="";
	            
	            if (System.IO.File.Exists(folder_starePliki + "\\Instrukcja_Programu_WyslijPIT.pdf"))
	                System.IO.File.Delete(folder_starePliki + "\\Instrukcja_Programu_WyslijPIT.pdf");
	            
	            try
	            {
	                Uzyskano_dostęp_do_FTP = DownloadFileFTP(Adres_FTP, FileName, user_FTP, password_FTP, folderSciaga_FTP);
	            }
	            catch
	            {
	                label13.Visible = false;
	                label13.Refresh();
	                Uzyskano_dostęp_do_FTP = "";
	            }
	            
	            // FTP success is tagged _s2.
	            if (Uzyskano_dostęp_do_FTP != "")
	            {
	                if (System.IO.File.Exists(folder_starePliki + "\\Instrukcja_Programu_WyslijPIT_s2.pdf"))
	                    System.IO.File.Delete(folder_starePliki + "\\Instrukcja_Programu_WyslijPIT_s2.pdf");

	                System.IO.File.Move(folder_starePliki + "\\Instrukcja_Programu_WyslijPIT.pdf", folder_starePliki + "\\Instrukcja_Programu_WyslijPIT_s2.pdf");
	            }
	            
            }
            
            try
            {
	            // The FTP copy is preferred, then the web copy. The old file in folder_Binaria is
	            // deleted before the move because File.Move fails on an existing target.
	            if(System.IO.File.Exists(folder_starePliki + "\\Instrukcja_Programu_WyslijPIT_s2.pdf"))
	            {
					//usun plik na dysku
					if(System.IO.File.Exists(folder_Binaria + "\\Instrukcja_Programu_WyslijPIT.pdf"))
						System.IO.File.Delete(folder_Binaria + "\\Instrukcja_Programu_WyslijPIT.pdf");
					//przenies plik

					System.IO.File.Move(folder_starePliki + "\\Instrukcja_Programu_WyslijPIT_s2.pdf", s1);

	            }
	            else
	            {
	            	if(System.IO.File.Exists(folder_starePliki +"\\Instrukcja_Programu_WyslijPIT_s1.pdf"))
					{
						//usun plik na dysku
						if(System.IO.File.Exists(folder_Binaria + "\\Instrukcja_Programu_WyslijPIT.pdf"))
							System.IO.File.Delete(folder_Binaria + "\\Instrukcja_Programu_WyslijPIT.pdf");
						//przenies plik
						System.IO.File.Move(folder_starePliki +"\\Instrukcja_Programu_WyslijPIT_s1.pdf", s1);
					}
	            }
            }
            catch
            {
            	// Exceptions from replacing the file are reported as the PDF being already open.
            	MessageBox.Show("Plik z opisem \"Instrukcja_Programu_WyslijPIT.pdf\" jest już uruchomiony.");
            }
            
            label13.Visible = false;
            label13.Refresh();
            
            // Opens the instruction from folder_Binaria if any copy is there, new or left over.
            if(System.IO.File.Exists(s1))
            {
                wywolaj_plik("Instrukcja_Programu_WyslijPIT.pdf",folder_Binaria,"");
            }
            else
            {
                MessageBox.Show("Brak pliku \"Instrukcja_Programu_WyslijPIT.pdf\" w podkatalogu \"Binaria\"");
            }
            
        }
        
                /// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if components should be disposed, false otherwise</param>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when called through Dispose(true), not from a
			// finalizer, following the usual dispose pattern; the base form disposal always runs.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
