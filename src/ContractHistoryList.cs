/*
 * Shows a list of contracts as a sortable, single-selection grid and opens a details window for a
 * chosen row. FillControl stores the given list and rebuilds one row per contract, keeping each
 * ContractContainer in the row's Tag. Double-clicking a row or choosing the context menu item
 * reads that Tag and opens a ContractDetails window as an MDI child of the main window.
 * InitializeComponent must run before the constructor attaches the sorter, since the list view is
 * created there.
 */
using System.Windows.Forms;

using System;
using System.Collections.Generic;

namespace APIchecker
{
  public class ContractHistoryList : UserControl
  {
    public List<ContractContainer> ContractList;
    private Util.ListViewItemComparer listContractsComparer;

    private System.ComponentModel.IContainer components;
    private ColumnHeader columnContractDateIssued;
    private ColumnHeader columnContractDateCompleted;
    private ColumnHeader columnContractType;
    private ColumnHeader columnContractFrom;
    private ColumnHeader columnContractTo;
    private ColumnHeader columnContractStatus;
    private ColumnHeader columnContractNotes;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem showdetailsToolStripMenuItem;
    private ListViewExt listContracts;

    public ContractHistoryList()
    {
      InitializeComponent();
      // The sorter starts on column 0, descending, matching the designer's SortingColumn and
      // SortingOrder settings.
      listContractsComparer = new Util.ListViewItemComparer(0, SortOrder.Descending);
      listContracts.ListViewItemSorter = listContractsComparer;
      
      ContractList = null;
    }
    
    public void FillControl(List<ContractContainer> list)
    {
      // A null list keeps the current rows and ContractList unchanged.
      if (list == null)
        return;
      
      ContractList = list;
      listContracts.Items.Clear();
      foreach (ContractContainer cc in ContractList)
      {
        // Sub-items follow the column order: issued, completed, type, issuer (From), acceptor
        // (To), status, title (Notes).
        ListViewItem lvi = new ListViewItem(Util.DisplayDate(cc.Contract.dateIssued));
        lvi.SubItems.Add(Util.DisplayDate(cc.Contract.dateCompleted));
        lvi.SubItems.Add(cc.Contract.type);
        lvi.SubItems.Add(cc.IssuerName);
        lvi.SubItems.Add(cc.AcceptorName);
        lvi.SubItems.Add(cc.Contract.status);
        lvi.SubItems.Add(cc.Contract.title);
        // The Tag is what the details handler reads back to open the window.
        lvi.Tag = cc;
        listContracts.Items.Add(lvi);
      }
    }

    //
    // Event handlers
    //

    private void showdetailsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Open/show details about the currently selected transactions.
      if (listContracts.SelectedItems.Count > 0)
        foreach (ListViewItem lvi in listContracts.SelectedItems)
          if (lvi.Tag is ContractContainer)
          {
            // With MultiSelect off, the loop opens at most one window per click; rows whose Tag is
            // not a ContractContainer are skipped.
            ContractDetails f = new ContractDetails();
            f.DisplayContract(lvi.Tag as ContractContainer);
            f.MdiParent = Settings.Current.MainWindow;
            f.Show();
          }
    }

    //
    // Component setup
    //

    protected override void Dispose(bool disposing)
    {
      // The components container owns the context menu, which was created with it.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.listContracts = new ListViewExt();
      this.columnContractDateIssued = new ColumnHeader();
      this.columnContractDateCompleted = new ColumnHeader();
      this.columnContractType = new ColumnHeader();
      this.columnContractFrom = new ColumnHeader();
      this.columnContractTo = new ColumnHeader();
      this.columnContractStatus = new ColumnHeader();
      this.columnContractNotes = new ColumnHeader();
      this.contextMenu = new ContextMenuStrip(this.components);
      this.showdetailsToolStripMenuItem = new ToolStripMenuItem();
      this.contextMenu.SuspendLayout();
      this.SuspendLayout();
      // 
      // listContracts
      // 
      this.listContracts.Columns.AddRange(new ColumnHeader[] {
        this.columnContractDateIssued,
        this.columnContractDateCompleted,
        this.columnContractType,
        this.columnContractFrom,
        this.columnContractTo,
        this.columnContractStatus,
        this.columnContractNotes});
      this.listContracts.ContextMenuStrip = this.contextMenu;
      this.listContracts.Dock = DockStyle.Fill;
      this.listContracts.FullRowSelect = true;
      this.listContracts.GridLines = true;
      this.listContracts.Location = new System.Drawing.Point(0, 0);
      this.listContracts.MultiSelect = false;
      this.listContracts.Name = "listContracts";
      this.listContracts.Size = new System.Drawing.Size(826, 101);
      this.listContracts.SortingColumn = 0;
      this.listContracts.SortingEnabled = true;
      this.listContracts.SortingOrder = SortOrder.Descending;
      this.listContracts.TabIndex = 1;
      this.listContracts.UseCompatibleStateImageBehavior = false;
      this.listContracts.View = View.Details;
      this.listContracts.DoubleClick += new EventHandler(this.showdetailsToolStripMenuItem_Click);
      // 
      // columnContractDateIssued
      // 
      this.columnContractDateIssued.Text = "Date issued";
      this.columnContractDateIssued.Width = 118;
      // 
      // columnContractDateCompleted
      // 
      this.columnContractDateCompleted.Text = "Date completed";
      this.columnContractDateCompleted.Width = 114;
      // 
      // columnContractType
      // 
      this.columnContractType.Text = "Type";
      this.columnContractType.Width = 125;
      // 
      // columnContractFrom
      // 
      this.columnContractFrom.Text = "From";
      this.columnContractFrom.Width = 99;
      // 
      // columnContractTo
      // 
      this.columnContractTo.Text = "To";
      this.columnContractTo.Width = 97;
      // 
      // columnContractStatus
      // 
      this.columnContractStatus.Text = "Status";
      this.columnContractStatus.Width = 97;
      // 
      // columnContractNotes
      // 
      this.columnContractNotes.Text = "Notes";
      this.columnContractNotes.Width = 165;
      // 
      // contextMenu
      // 
      this.contextMenu.Items.AddRange(new ToolStripItem[] {
        this.showdetailsToolStripMenuItem});
      this.contextMenu.Name = "contextMenu";
      this.contextMenu.Size = new System.Drawing.Size(141, 26);
      // 
      // showdetailsToolStripMenuItem
      // 
      this.showdetailsToolStripMenuItem.Name = "showdetailsToolStripMenuItem";
      this.showdetailsToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
      this.showdetailsToolStripMenuItem.Text = "Show &details";
      this.showdetailsToolStripMenuItem.Click += new EventHandler(this.showdetailsToolStripMenuItem_Click);
      // 
      // ContractHistoryList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.listContracts);
      this.Name = "ContractHistoryList";
      this.Size = new System.Drawing.Size(826, 101);
      this.contextMenu.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
