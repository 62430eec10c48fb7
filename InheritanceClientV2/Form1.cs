using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Text;
using InheritanceClientV2.OrderManagementV2;

namespace InheritanceClientV2
{
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button1;

		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(112, 120);
			this.button1.Name = "button1";
			this.button1.TabIndex = 0;
			this.button1.Text = "button1";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.ClientSize = new System.Drawing.Size(292, 260);
			this.Controls.Add(this.button1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "Form1";
			this.Text = "Version 2";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			//Get a proxy for the web service
			OrderManagement client = new OrderManagement();
			//Create and populate a Version 1 request message
			OrderRequestMsgV1 request = new OrderRequestMsgV1();
			request.orderId = "testId";
			//Send the request
			// The cast after the call throws InvalidCastException unless the reply is an
			// OrderResponseMsgV1 or a subclass.
			OrderResponseMsgV1 response = (OrderResponseMsgV1)client.ProcessMessage(request);
			//Display the messages
			StringBuilder sb = new StringBuilder(1000);
			// The writer fills sb directly, so headings and serialized XML appear in the order the
			// calls are made.
			StringWriter w = new StringWriter(sb);
			sb.Append("\n\nRequest Message:\n");
			XmlSerializer ser = new XmlSerializer(typeof(OrderRequestMsgV1));
			ser.Serialize(w, request);
			sb.Append("\n\nResponse Message:\n");
			ser = new XmlSerializer(typeof(OrderResponseMsgV1));
			ser.Serialize(w, response);
			MessageBox.Show(sb.ToString(), "Sending version 1 message");

			//Create and populate a Version 2 request message
			OrderRequestMsgV2 request2 = new OrderRequestMsgV2();
			request2.orderId = "testId";
			request2.additionalInfo = "additionalInfo";
			//Send the request; the returned object is a Version 2 response message
			// The cast below holds only if the service answers a V2 request with an
			// OrderResponseMsgV2.
			OrderResponseMsgV2 response2 = (OrderResponseMsgV2)client.ProcessMessage(request2);
			//Display the messages
			sb = new StringBuilder(1000);
			// A fresh buffer keeps the first exchange out of the second message box.
			w = new StringWriter(sb);
			sb.Append("\n\nRequest Message:\n");
			// A V1 serializer can write this V2 object only because OrderRequestMsgV1 includes
			// OrderRequestMsgV2. The response below relies on the same rule.
			ser = new XmlSerializer(typeof(OrderRequestMsgV1));
			ser.Serialize(w, request2);
			sb.Append("\n\nResponse Message:\n");
			ser = new XmlSerializer(typeof(OrderResponseMsgV1));
			ser.Serialize(w, response2);
			MessageBox.Show(sb.ToString(), "Sending version 2 message");
		}
	}
}
