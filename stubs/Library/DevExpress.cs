// Stand-in for the DevExpress WinForms controls (XtraEditors, XtraGrid, Utils, Data), which can't be
// had here. Each control is built on the matching Windows Forms control and has only the members
// that CreateLINK calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { Ascending }
}

namespace DevExpress.Utils
{
    public enum ToolTipIconType { Information }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    /// <summary>Sets the look of the control that owns it.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        public AppearanceObject(Control owner) { this.owner = owner; }
        public Font Font { get { return owner.Font; } set { owner.Font = value; } }
    }

    /// <summary>A small window that shows its caption while the caller works.</summary>
    public class WaitDialogForm : Form
    {
        private readonly Label lbCaption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public WaitDialogForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 60);
            Controls.Add(lbCaption);
        }

        public string Caption { get { return lbCaption.Text; } set { lbCaption.Text = Text = value; } }

        /// <summary>Shows and paints at once, since the caller keeps the UI thread busy afterwards.</summary>
        public new void Show()
        {
            base.Show();
            Application.DoEvents();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        /// <summary>
        /// The kind is ignored in this stub, so no button is drawn, whereas DevExpress draws an
        /// editor button of that kind, such as the combo arrow.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class RadioGroupItem
    {
        public string Description { get; set; }
        public override string ToString() { return Description; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        private object dataSource;
        internal event EventHandler DataSourceChanged;
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public string NullText { get; set; }
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public BindingList<RadioGroupItem> Items { get; } = new BindingList<RadioGroupItem>();
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Repository;

    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class SplitGroupPanel : Panel
    {
        /// <summary>
        /// MinSize sets the panel's width here; in DevExpress it is only the smallest size the
        /// panel can be dragged to.
        /// </summary>
        public int MinSize { get { return Width; } set { Width = value; } }
    }

    /// <summary>Panel1 on the left at its MinSize width, Panel2 filling the rest.</summary>
    public class SplitContainerControl : PanelControl
    {
        /// <summary>
        /// This stub has no splitter, so the user cannot resize the panels, unlike the DevExpress
        /// control.
        /// </summary>
        public SplitContainerControl()
        {
            Controls.Add(Panel2);
            Controls.Add(Panel1);
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Left };
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };

        /// <summary>
        /// The designer placed each panel's children for the panel's final size, so they are
        /// anchored only once the panel has that size.
        /// </summary>
        public override void EndInit()
        {
            foreach (SplitGroupPanel panel in new[] { Panel1, Panel2 })
            {
                List<AnchorStyles> l_Anchors = panel.Controls.Cast<Control>().Select(c => c.Anchor).ToList();
                foreach (Control c in panel.Controls) c.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                panel.Size = new Size(panel == Panel1 ? Panel1.Width : Width - Panel1.Width, Height);
                for (int i = 0; i < l_Anchors.Count; i++) panel.Controls[i].Anchor = l_Anchors[i];
            }
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
        /// <summary>
        /// The SuperTip is stored but never shown in this stub; DevExpress shows it as a tooltip on
        /// hover.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
    }

    public class SimpleButton : Button
    {
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
    }

    public class TextEdit : TextBox
    {
        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    /// <summary>
    /// A dropdown of the items of Properties.DataSource, showing Properties.NullText while none is
    /// chosen. Choosing an item sets EditValue and raises EditValueChanged.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        private object editValue;

        public LookUpEdit()
        {
            Properties.DataSourceChanged += (s, e) =>
            {
                Items.Clear();
                Items.AddRange(((IEnumerable)Properties.DataSource).Cast<object>().ToArray());
                ShowEditValue();
            };
            SelectedIndexChanged += (s, e) => { if (SelectedIndex >= 0) EditValue = SelectedItem; };
        }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
        public SuperToolTip SuperTip { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                ShowEditValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void ShowEditValue()
        {
            SelectedIndex = editValue == null ? -1 : Items.IndexOf(editValue);
            if (SelectedIndex < 0) Text = Properties.NullText;
        }
    }

    /// <summary>
    /// One radio button for each of Properties.Items. SelectedIndexChanged is raised when the
    /// selection changes, by a click or by SelectedIndex; with no items nothing is selected (-1).
    /// </summary>
    public class RadioGroup : FlowLayoutPanel
    {
        private int selectedIndex = -1;

        public RadioGroup()
        {
            FlowDirection = FlowDirection.TopDown;
            Properties.Items.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.Reset)
                {
                    selectedIndex = -1;
                    Controls.Clear();
                    return;
                }
                RadioButton rb = new RadioButton { Text = Properties.Items[e.NewIndex].Description, AutoSize = true };
                rb.Click += (o, a) => SelectedIndex = Controls.IndexOf(rb);
                Controls.Add(rb);
            };
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < 0 || value >= Controls.Count || value == selectedIndex) return;
                selectedIndex = value;
                ((RadioButton)Controls[value]).Checked = true;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows the rows of DataSource in the visible columns of its MainView. A double-click on a
    /// cell raises the view's DoubleClick.
    /// </summary>
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Only a double-click on a cell raises DoubleClick here; DevExpress raises the view's
            // DoubleClick for a double-click anywhere on the view.
            CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) MainView.OnDoubleClick(); };
            DataBindingComplete += (s, e) => (MainView as GridView)?.ShowGroups();
        }

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    using DevExpress.Data;

    public class GridColumn
    {
        private bool visible;
        internal GridView View;

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public string ToolTip { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public int AbsoluteIndex { get { return View.Columns.IndexOf(this); } }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; View?.Rebuild(); }
        }

        /// <summary>Groups the view's rows by this column.</summary>
        public void Group()
        {
            View.GroupColumn = this;
            View.Rebuild();
        }
    }

    public class GridColumnSortInfo
    {
        /// <summary>
        /// Both arguments are ignored and SortInfo is a plain list, so rows keep their data source
        /// order, whereas DevExpress sorts the view by each column added to SortInfo.
        /// </summary>
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public event EventHandler DoubleClick;

        public int FocusedRowHandle { get { return GridControl.CurrentCell?.RowIndex ?? -1; } }
        public GridColumn FocusedColumn { get { return GridControl.CurrentCell?.OwningColumn.Tag as GridColumn; } }

        internal void OnDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }

        public void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Columns;

    public enum DetailExpandButtonMode { AlwaysEnabled }

    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }
    /// <summary>
    /// ShowGroupPanel has no effect in this stub; DevExpress shows or hides the panel above the
    /// grid that columns are dragged to for grouping.
    /// </summary>
    public class GridOptionsView { public bool ShowGroupPanel { get; set; } }
    public class GridOptionsDetail { public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; } }

    public class GridView : BaseView
    {
        internal GridColumn GroupColumn;

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public int GroupCount { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        public override void EndInit() { Rebuild(); }

        /// <summary>
        /// Writes the value into the row's bound object even when the view is not editable.
        /// </summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GridControl.Rows[rowHandle].DataBoundItem;
            TypeDescriptor.GetProperties(row)[column.FieldName].SetValue(row, value);
            GridControl.InvalidateRow(rowHandle);
        }

        /// <summary>The grid's columns are the visible ones, in VisibleIndex order.</summary>
        internal void Rebuild()
        {
            Columns.ForEach(c => c.View = this);
            if (GridControl == null) return;
            GridControl.Columns.Clear();
            foreach (GridColumn col in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                GridControl.Columns.Add(new DataGridViewTextBoxColumn
                {
                    DataPropertyName = col.FieldName, HeaderText = col.Caption, FillWeight = col.Width, Tag = col
                });
            }
            GridControl.ReadOnly = !OptionsBehavior.Editable;
            object dataSource = GridControl.DataSource;
            GridControl.DataSource = null;
            GridControl.DataSource = dataSource;
        }

        /// <summary>Each row's header shows the value of the grouped column, e.g. its page.</summary>
        internal void ShowGroups()
        {
            // DevExpress shows a group row above each group's rows; this stub marks the group only
            // in each row header.
            GridControl.RowHeadersVisible = GroupColumn != null;
            GridControl.RowHeadersWidth = 80;
            if (GroupColumn == null) return;
            foreach (DataGridViewRow row in GridControl.Rows)
            {
                row.HeaderCell.Value = TypeDescriptor.GetProperties(row.DataBoundItem)[GroupColumn.FieldName].GetValue(row.DataBoundItem);
            }
        }
    }
}
