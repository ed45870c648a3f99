namespace LiblouisEltavanTest
{
	partial class MainForm
	{
		/// <summary>
		/// Designer változó.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button button1;
		
		/// <summary>
		/// Minden používt erőforrás tisztítása.
		/// </summary>
		/// <param name="disposing">Ha az felügyelt erőforrások felszabadítandók egyszerre, akkor igaz; különben hamis.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// A designer támogatásához szükséges metódus - ne a kódszerkesztővel módosítsa
		/// a tartalmát ennek a metódusnak.
		/// </summary>
		void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(0, 0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "DLL tesztelése";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Controls.Add(this.button1);
			this.Name = "MainForm";
			this.Text = "Liblouis Tesztelő";
			this.ResumeLayout(false);
		}
	}
}
