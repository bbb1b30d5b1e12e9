using System.Drawing;
using System.Windows.Forms;

namespace EvtaTro
{
    partial class SearchForRecipient
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelName = new Label();
            this.textBoxName = new TextBox();
            this.labelCity = new Label();
            this.textBoxCity = new TextBox();
            this.labelPhone = new Label();
            this.textBoxPhone = new TextBox();
            this.labelProvince = new Label();
            this.textBoxProvince = new TextBox();
            this.labelSpeciality = new Label();
            this.textBoxSpeciality = new TextBox();
            this.labelCompany = new Label();
            this.textBoxCompany = new TextBox();
            this.NameColumn = new DataGridViewTextBoxColumn();
            this.CompanyColumn = new DataGridViewTextBoxColumn();
            this.AddressColumn = new DataGridViewTextBoxColumn();
            this.CityColumn = new DataGridViewTextBoxColumn();
            this.SpecialityColumn = new DataGridViewTextBoxColumn();
            this.buttonSearch = new Button();
            this.ResultsDataGridView = new DataGridView();
            this.buttonSelect = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.ResultsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new Point(15, 18);
            this.labelName.Name = "labelName";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new Point(110, 15);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new Size(200, 20);
            // 
            // labelCity
            // 
            this.labelCity.AutoSize = true;
            this.labelCity.Location = new Point(15, 48);
            this.labelCity.Name = "labelCity";
            // 
            // textBoxCity
            // 
            this.textBoxCity.Location = new Point(110, 45);
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.Size = new Size(200, 20);
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new Point(15, 78);
            this.labelPhone.Name = "labelPhone";
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.Location = new Point(110, 75);
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Size = new Size(200, 20);
            // 
            // labelProvince
            // 
            this.labelProvince.AutoSize = true;
            this.labelProvince.Location = new Point(330, 18);
            this.labelProvince.Name = "labelProvince";
            // 
            // textBoxProvince
            // 
            this.textBoxProvince.Location = new Point(425, 15);
            this.textBoxProvince.Name = "textBoxProvince";
            this.textBoxProvince.Size = new Size(200, 20);
            // 
            // labelSpeciality
            // 
            this.labelSpeciality.AutoSize = true;
            this.labelSpeciality.Location = new Point(330, 48);
            this.labelSpeciality.Name = "labelSpeciality";
            // 
            // textBoxSpeciality
            // 
            this.textBoxSpeciality.Location = new Point(425, 45);
            this.textBoxSpeciality.Name = "textBoxSpeciality";
            this.textBoxSpeciality.Size = new Size(200, 20);
            // 
            // labelCompany
            // 
            this.labelCompany.AutoSize = true;
            this.labelCompany.Location = new Point(330, 78);
            this.labelCompany.Name = "labelCompany";
            // 
            // textBoxCompany
            // 
            this.textBoxCompany.Location = new Point(425, 75);
            this.textBoxCompany.Name = "textBoxCompany";
            this.textBoxCompany.Size = new Size(200, 20);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new Point(535, 105);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new Size(90, 28);
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // ResultsDataGridView
            // 
            this.ResultsDataGridView.AllowUserToAddRows = false;
            this.ResultsDataGridView.AllowUserToDeleteRows = false;
            this.ResultsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.ResultsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ResultsDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.NameColumn,
            this.CompanyColumn,
            this.AddressColumn,
            this.CityColumn,
            this.SpecialityColumn});
            this.ResultsDataGridView.Location = new Point(15, 145);
            this.ResultsDataGridView.MultiSelect = false;
            this.ResultsDataGridView.Name = "ResultsDataGridView";
            this.ResultsDataGridView.ReadOnly = true;
            this.ResultsDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ResultsDataGridView.Size = new Size(610, 230);
            this.ResultsDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.buttonSelect_Click);
            // 
            // NameColumn
            // 
            this.NameColumn.DataPropertyName = "Name";
            this.NameColumn.Name = "NameColumn";
            this.NameColumn.ReadOnly = true;
            // 
            // CompanyColumn
            // 
            this.CompanyColumn.DataPropertyName = "Company";
            this.CompanyColumn.Name = "CompanyColumn";
            this.CompanyColumn.ReadOnly = true;
            // 
            // AddressColumn
            // 
            this.AddressColumn.DataPropertyName = "Address";
            this.AddressColumn.Name = "AddressColumn";
            this.AddressColumn.ReadOnly = true;
            // 
            // CityColumn
            // 
            this.CityColumn.DataPropertyName = "City";
            this.CityColumn.Name = "CityColumn";
            this.CityColumn.ReadOnly = true;
            // 
            // SpecialityColumn
            // 
            this.SpecialityColumn.DataPropertyName = "Speciality";
            this.SpecialityColumn.Name = "SpecialityColumn";
            this.SpecialityColumn.ReadOnly = true;
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new Point(505, 385);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new Size(120, 28);
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // SearchForRecipient
            // 
            this.AcceptButton = this.buttonSearch;
            this.ClientSize = new Size(640, 425);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelCity);
            this.Controls.Add(this.textBoxCity);
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.textBoxPhone);
            this.Controls.Add(this.labelProvince);
            this.Controls.Add(this.textBoxProvince);
            this.Controls.Add(this.labelSpeciality);
            this.Controls.Add(this.textBoxSpeciality);
            this.Controls.Add(this.labelCompany);
            this.Controls.Add(this.textBoxCompany);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.ResultsDataGridView);
            this.Controls.Add(this.buttonSelect);
            this.Name = "SearchForRecipient";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.ResultsDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label labelName;
        private TextBox textBoxName;
        private Label labelCity;
        private TextBox textBoxCity;
        private Label labelPhone;
        private TextBox textBoxPhone;
        private Label labelProvince;
        private TextBox textBoxProvince;
        private Label labelSpeciality;
        private TextBox textBoxSpeciality;
        private Label labelCompany;
        private TextBox textBoxCompany;
        private DataGridViewTextBoxColumn NameColumn;
        private DataGridViewTextBoxColumn CompanyColumn;
        private DataGridViewTextBoxColumn AddressColumn;
        private DataGridViewTextBoxColumn CityColumn;
        private DataGridViewTextBoxColumn SpecialityColumn;
        private Button buttonSearch;
        private DataGridView ResultsDataGridView;
        private Button buttonSelect;
    }
}
