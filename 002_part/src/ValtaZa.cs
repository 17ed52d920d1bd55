// Form1.cs
using System;
using System.Windows.Forms;
using System.Drawing;

public class ValtaZa : Form
{
    private TextBox txtEmployeeID;
    private Button btnSubmit;
    private TextBox txtNewEmployee;
    private Button btnAdd;
    private TextBox txtDelEmployee;
    private Button btnDelete;

    public ValtaZa()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates three rows of a textbox with a button and hooks each button's Click to its handler;
    /// layout stays suspended until every control is added.
    /// </summary>
    private void InitializeComponent()
    {
        this.txtEmployeeID = new TextBox();
        this.btnSubmit = new Button();
        this.txtNewEmployee = new TextBox();
        this.btnAdd = new Button();
        this.txtDelEmployee = new TextBox();
        this.btnDelete = new Button();
        this.SuspendLayout();

        // txtEmployeeID
        this.txtEmployeeID.Location = new Point(12, 12);
        this.txtEmployeeID.Name = "txtEmployeeID";
        this.txtEmployeeID.Size = new Size(100, 20);
        this.txtEmployeeID.TabIndex = 0;

        // btnSubmit
        this.btnSubmit.Location = new Point(118, 10);
        this.btnSubmit.Name = "btnSubmit";
        this.btnSubmit.Size = new Size(75, 23);
        this.btnSubmit.TabIndex = 1;
        this.btnSubmit.Text = "Get Name";
        this.btnSubmit.UseVisualStyleBackColor = true;
        this.btnSubmit.Click += new System.EventHandler(this._btnSubmit_Click);

        // txtNewEmployee
        this.txtNewEmployee.Location = new Point(12, 46);
        this.txtNewEmployee.Name = "txtNewEmployee";
        this.txtNewEmployee.Size = new Size(100, 20);
        this.txtNewEmployee.TabIndex = 2;

        // btnAdd
        this.btnAdd.Location = new Point(118, 44);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new Size(75, 23);
        this.btnAdd.TabIndex = 3;
        this.btnAdd.Text = "Add Name";
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new System.EventHandler(this._btnAdd_Click);

        // txtDelEmployee
        this.txtDelEmployee.Location = new Point(12, 80);
        this.txtDelEmployee.Name = "txtDelEmployee";
        this.txtDelEmployee.Size = new Size(100, 20);
        this.txtDelEmployee.TabIndex = 4;

        // btnDelete
        this.btnDelete.Location = new Point(116, 78);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new Size(44, 23);
        this.btnDelete.TabIndex = 5;
        this.btnDelete.Text = "Delete Name";
        this.btnDelete.UseVisualStyleBackColor = true;
        this.btnDelete.Click += new System.EventHandler(this._btnDelete_Click);

        // Controls
        this.ClientSize = new Size(200, 120);
        this.Controls.Add(this.btnDelete);
        this.Controls.Add(this.txtDelEmployee);
        this.Controls.Add(this.btnAdd);
        this.Controls.Add(this.txtNewEmployee);
        this.Controls.Add(this.btnSubmit);
        this.Controls.Add(this.txtEmployeeID);

        // General Form Properties
        this.Name = "Form1";
        this.Text = "Form1";
        this.Load += new System.EventHandler(this._Form1_Load);

        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void _Form1_Load(object sender, EventArgs e)
    {
    }

    private void _btnSubmit_Click(object sender, EventArgs e)
    {
        employeeBusiness business = new employeeBusiness();
        // The result replaces the typed ID, so a second click looks up by that name instead of an
        // ID.
        string employeeName = business.GetEmployeeNameByID(this.txtEmployeeID.Text);
        this.txtEmployeeID.Text = employeeName; // Show the name in the same textbox
    }

    private void _btnAdd_Click(object sender, EventArgs e)
    {
        employeeBusiness business = new employeeBusiness();
        // Text goes over as typed, empty included, and the box is not cleared afterwards.
        business.InsertNewEmployee(this.txtNewEmployee.Text);
    }

    private void _btnDelete_Click(object sender, EventArgs e)
    {
        employeeBusiness business = new employeeBusiness();
        business.DeleteEmployee(this.txtDelEmployee.Text);
    }
}
