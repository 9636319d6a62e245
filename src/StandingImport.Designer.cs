namespace APIchecker
{
   partial class StandingImport
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose( bool disposing )
      {
         if( disposing && (components != null) )
         {
            components.Dispose( );
         }
         base.Dispose( disposing );
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent( )
      {
         this.labelInfo = new System.Windows.Forms.Label();
         this.checkClear = new System.Windows.Forms.CheckBox();
         this.apiKeyList = new APIchecker.APIKeyList();
         this.apiKeyEntry = new APIchecker.APIKeyEntry();
         this.SuspendLayout();
         // 
         // labelInfo
         // 
         this.labelInfo.AutoSize = true;
         this.labelInfo.Location = new System.Drawing.Point(3, 4);
         this.labelInfo.Name = "labelInfo";
         this.labelInfo.Size = new System.Drawing.Size(227, 13);
         this.labelInfo.TabIndex = 0;
         this.labelInfo.Text = "Import corporation/alliance standings from API.";
         // 
         // checkClear
         // 
         this.checkClear.AutoSize = true;
         this.checkClear.Location = new System.Drawing.Point(568, 3);
         this.checkClear.Name = "checkClear";
         this.checkClear.Size = new System.Drawing.Size(170, 17);
         this.checkClear.TabIndex = 2;
         this.checkClear.Text = "Remove all previous standings";
         this.checkClear.UseVisualStyleBackColor = true;
         // 
         // apiKeyList
         // 
         this.apiKeyList.Location = new System.Drawing.Point(3, 20);
         this.apiKeyList.Name = "apiKeyList";
         this.apiKeyList.Size = new System.Drawing.Size(305, 255);
         this.apiKeyList.TabIndex = 0;
         // 
         // apiKeyEntry
         // 
         this.apiKeyEntry.API = null;
         this.apiKeyEntry.EntryEnabled = true;
         this.apiKeyEntry.KeyID = "";
         this.apiKeyEntry.Location = new System.Drawing.Point(314, 20);
         this.apiKeyEntry.Name = "apiKeyEntry";
         this.apiKeyEntry.Size = new System.Drawing.Size(493, 255);
         this.apiKeyEntry.TabIndex = 0;
         this.apiKeyEntry.vCode = "";
         // 
         // StandingImport
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.apiKeyList);
         this.Controls.Add(this.apiKeyEntry);
         this.Controls.Add(this.checkClear);
         this.Controls.Add(this.labelInfo);
         this.Name = "StandingImport";
         this.Size = new System.Drawing.Size(826, 279);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private System.Windows.Forms.Label labelInfo;
      private APIKeyEntry apiKeyEntry;
      private System.Windows.Forms.CheckBox checkClear;
      private APIKeyList apiKeyList;
   }
}
