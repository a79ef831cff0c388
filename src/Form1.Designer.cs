namespace WyslijPIT
{
	partial class Form1
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.button20 = new System.Windows.Forms.Button();
			this.button21 = new System.Windows.Forms.Button();
			this.button22 = new System.Windows.Forms.Button();
			this.button23 = new System.Windows.Forms.Button();
			this.button24 = new System.Windows.Forms.Button();
			this.button25 = new System.Windows.Forms.Button();
			this.button26 = new System.Windows.Forms.Button();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.SuspendLayout();
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Yellow;
			this.label13.Location = new System.Drawing.Point(12, 9);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(220, 30);
			this.label13.Text = "Pobieranie...";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label13.Visible = false;
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.Yellow;
			this.label14.Location = new System.Drawing.Point(12, 200);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(460, 30);
			this.label14.Text = "Trwa aktualizacja...";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label14.Visible = false;
			// 
			// button20
			// 
			this.button20.Location = new System.Drawing.Point(12, 9);
			this.button20.Name = "button20";
			this.button20.Size = new System.Drawing.Size(220, 30);
			this.button20.Text = "Błędy wysyłki (PDF)";
			this.button20.Click += new System.EventHandler(this.button20_Click);
			// 
			// button21
			// 
			this.button21.Location = new System.Drawing.Point(12, 45);
			this.button21.Name = "button21";
			this.button21.Size = new System.Drawing.Size(220, 30);
			this.button21.Text = "Błąd PIT-4R (PDF)";
			this.button21.Click += new System.EventHandler(this.button21_Click);
			// 
			// button22
			// 
			this.button22.Location = new System.Drawing.Point(12, 81);
			this.button22.Name = "button22";
			this.button22.Size = new System.Drawing.Size(220, 30);
			this.button22.Text = "Błąd PIT-11 (PDF)";
			this.button22.Click += new System.EventHandler(this.button22_Click);
			// 
			// button23
			// 
			this.button23.Location = new System.Drawing.Point(252, 9);
			this.button23.Name = "button23";
			this.button23.Size = new System.Drawing.Size(220, 30);
			this.button23.Text = "Strona WWW producenta";
			this.button23.Click += new System.EventHandler(this.button23_Click);
			// 
			// button24
			// 
			this.button24.Location = new System.Drawing.Point(252, 45);
			this.button24.Name = "button24";
			this.button24.Size = new System.Drawing.Size(220, 30);
			this.button24.Text = "Aktualizacja";
			this.button24.Click += new System.EventHandler(this.button24_Click);
			// 
			// button25
			// 
			this.button25.Location = new System.Drawing.Point(252, 81);
			this.button25.Name = "button25";
			this.button25.Size = new System.Drawing.Size(220, 30);
			this.button25.Text = "Instrukcja programu";
			this.button25.Click += new System.EventHandler(this.button25_Click);
			// 
			// button26
			// 
			this.button26.Location = new System.Drawing.Point(12, 130);
			this.button26.Name = "button26";
			this.button26.Size = new System.Drawing.Size(220, 30);
			this.button26.Text = "Wypełnij PDF z pliku XML";
			this.button26.Click += new System.EventHandler(this.button26_Click);
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(252, 125);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(220, 20);
			this.checkBox1.Text = "Czerwone litery";
			// 
			// checkBox2
			// 
			this.checkBox2.Checked = true;
			this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox2.Location = new System.Drawing.Point(252, 147);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(220, 20);
			this.checkBox2.Text = "Status NIP";
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 242);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.button20);
			this.Controls.Add(this.button21);
			this.Controls.Add(this.button22);
			this.Controls.Add(this.button23);
			this.Controls.Add(this.button24);
			this.Controls.Add(this.button25);
			this.Controls.Add(this.button26);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.checkBox2);
			this.Name = "Form1";
			this.Text = "WyslijPIT - PIT-11 i PIT-4R ver. 1.0.0";
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button button20;
		private System.Windows.Forms.Button button21;
		private System.Windows.Forms.Button button22;
		private System.Windows.Forms.Button button23;
		private System.Windows.Forms.Button button24;
		private System.Windows.Forms.Button button25;
		private System.Windows.Forms.Button button26;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
	}
}
