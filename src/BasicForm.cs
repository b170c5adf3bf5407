/*
 * A base window for the application's forms that clips itself to a rounded-corner shape, turns
 * Enter into Tab navigation, and can copy login details from one form to another. CheckDB and
 * GetMicanConnectString read a settings.config file element by element, in document order, to find
 * a local data folder or a network IP and folder. From that they build a database connection
 * string, using the user name and password in sd.appSettings.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace DeathCertificate
{
	public class BasicForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The corner arcs in BasicForm_Resize use a 20-pixel box, twice this radius, so both must
		/// change together.
		/// </summary>
		private const int BASE_RADIUS = 10;	// フォームの丸角半径
		private const string DB_FILE = "DCRDB.FDB";				// データベースファイル(default)
		private const string DB_DIR = "db\\";					// データベースディレクトリ(default)
        private const string DATA_DIR = "MICAN_DATA";           // データを格納するディレクトリ名

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Holds appSettings, which CheckDB and GetMicanConnectString read for the connection
		/// switch, settings folder, database user and password.
		/// </summary>
		public SetDoc sd = new SetDoc();
		private string _db_path = "";
		/// <summary>
		/// Filled by CheckDB so derived forms can open the database after a successful check.
		/// </summary>
		protected string _mican_connectionString = "";
		private string _NetworkIP = "";
		private string _NetworkFolder = "";

		public bool pLogin = false;
		public string pLoginUser;
		public int pLoginUserID = 0;
		public string pLoginUserRole;

		public string pDoctorName;
		public int pDocID = 0;
	
		#region Constructors
		public BasicForm()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Forms Designer
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// BasicForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 729);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BasicForm";
			this.Load += new System.EventHandler(this.BasicForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BasicForm_KeyDown);
			this.Resize += new System.EventHandler(this.BasicForm_Resize);
			this.ResumeLayout(false);

		}
		#endregion

		// (2021/9/14)フォームの丸窓扱い
		#region BasicForm_Resized (2021/9/14)フォームの丸窓扱い
		private void BasicForm_Resize(object sender, System.EventArgs e)
		{
			// The region is four quarter-pies at the corners plus three rectangles covering the
			// rest. With a 100×60 window, the middle rectangle spans x 10 to 90 at full height.
			// The side strips cover x 0 to 10 and 90 to 100, for y 10 to 50.
			GraphicsPath gh = new GraphicsPath();
			gh.AddPie(0, 0, 20, 20, 180, 90);
			gh.AddPie(this.Width - 20, 0, 20, 20, 270, 90);
			gh.AddPie(0, this.Height - 20, 20, 20, 90, 90);
			gh.AddPie(this.Width - 20, this.Height - 20, 20, 20, 0, 90);
			gh.AddRectangle(new Rectangle(BASE_RADIUS, 0, this.Width - 20, this.Height));
			gh.AddRectangle(new Rectangle(0, BASE_RADIUS, BASE_RADIUS, this.Height - 20));
			gh.AddRectangle(new Rectangle(this.Width - BASE_RADIUS, BASE_RADIUS, BASE_RADIUS, this.Height - 20));
			// Region takes its own copy of the path data, so the path can be disposed right after.
			this.Region = new Region(gh);
			gh.Dispose();
		}
		#endregion

		// (2021/9/22)Enter Key押下に伴うatomatic Tabキー実装
		#region BasicForm_KeyDown (2021/9/22)Enter Key押下に伴うatomatic Tabキー実装
		private void BasicForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview lets the form see Enter before the focused control does. The listed text
			// boxes are excluded by name, so Enter keeps its normal effect in them.
			if (e.KeyCode == Keys.Enter && this.ActiveControl != null && this.ActiveControl.Name != "textBox16" && this.ActiveControl.Name != "textBox17" && this.ActiveControl.Name != "textBox18" && this.ActiveControl.Name != "textBox19" && this.ActiveControl.Name != "textBox30" && this.ActiveControl.Name != "textBox32" && this.ActiveControl.Name != "textBox33" && this.ActiveControl.Name != "textBox45" && this.ActiveControl.Name != "textBox35" && this.ActiveControl.Name != "textBox40" && this.ActiveControl.Name != "textBox41" && this.ActiveControl.Name != "textBoxSiin1" && this.ActiveControl.Name != "textBoxSiin2" && this.ActiveControl.Name != "textBoxSiin3" && this.ActiveControl.Name != "textBoxSiin4")
			{
				// (2022/1/28)RoundButtonの際にはTabキーが効かないとする
				Type cType = this.ActiveControl.GetType();
				// The control type is compared by its full name, so a RoundButton still gets Enter
				// as a click rather than a focus move.
				if (cType.FullName != "DeathCertificate.RoundButton")
				{
					// Shift+Enter passes false and moves focus backward, like Shift+Tab. Marking
					// the event handled stops the control from also processing the Enter.
					this.ProcessTabKey(!e.Shift);
					e.Handled = true;
				}
			}
		}
		#endregion
		
		#region BasicForm_Load (2021/9/14)フォームロード時にフォームの丸窓扱い
		private void BasicForm_Load(object sender, System.EventArgs e)
		{
			// Raises Resize so the rounded region is applied when the form first shows, not only
			// after a size change.
			OnResize(null);

			// ほかのフォームが存在する場合は、そのフォームの位置に合わせる
			if (this.Owner != null)
			{
				// Only forms with an empty title take the owner's top-left position; titled forms
				// keep their own placement.
				if (this.Text == "")
				{
					this.Left = this.Owner.Left;
					this.Top = this.Owner.Top;
				}
			}
		}
		#endregion

		#region SetLoginData Login情報の引き渡し
		/// <summary>
		/// Login情報の引き渡し
		/// </summary>
		/// <param name="fromForm">引き渡し元</param>
		/// <param name="toForm">引き渡し先</param>
		protected void SetLoginData(BasicForm fromForm, BasicForm toForm)
		{
			// Copies the login user, ID, role, doctor name and login flag; pDocID on the target is
			// left unchanged.
			toForm.pLoginUser		= fromForm.pLoginUser;
			toForm.pLoginUserID		= fromForm.pLoginUserID;
			toForm.pLoginUserRole	= fromForm.pLoginUserRole;
			toForm.pDoctorName		= fromForm.pDoctorName;
			toForm.pLogin			= fromForm.pLogin;
		}
		#endregion

		#region CheckDB データベース接続確認
		/// <summary>
		/// データベース接続確認
		/// </summary>
		/// <returns>true : データベース接続OK</returns>
		protected bool CheckDB()
		{
			bool ret = false;
			bool IsNetwork = false;

			// Returns false without touching _db_path or the connection string when the connection
			// switch is off, the settings folder is missing, or it has no settings.config.
			if (!(sd.appSettings.MicanCon))
			{
				return ret;
			}

			if (!(Directory.Exists(sd.appSettings.MicanFDB)))
			{
				return ret;
			}

			string sSetFile = sd.appSettings.MicanFDB + "\\" + "settings.config";
			if (!(File.Exists(sSetFile)))
			{
				return ret;
			}

			FileStream fs = null;
			XmlReader reader = null;
			XmlReaderSettings settings = null;

			fs = new FileStream(sSetFile, FileMode.Open, FileAccess.Read);
			try
			{
				settings = new XmlReaderSettings();
				settings.IgnoreComments = true;
				settings.IgnoreWhitespace = true;
				reader = XmlReader.Create(fs, settings);
			
				// Each matched element is followed by Read, which moves onto its text node, so
				// Value is the element's content.
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						if (reader.Name == "DataFolder")
						{
							reader.MoveToElement();
							if (reader.Read())
							{
								if (reader.HasValue)
								{
									string sPath = reader.Value.ToString();
									if (sPath != "")
									{
										if (System.IO.Directory.Exists(sPath))
										{
											// A folder of D:\data gives D:\data\db\DCRDB.FDB. The
											// path is set only if that folder exists on this
											// machine.
											_db_path = sPath + "\\" + DB_DIR + DB_FILE;
											ret = true;
										}
									}
								}
							}
						}
						else if (reader.Name == "isNetwork")
						{
							reader.MoveToElement();
							if (reader.Read())
							{
								if (reader.HasValue)
								{
									try
									{
										// A false isNetwork ends the scan at once, so any
										// NetworkIP or NetworkFolder after it is ignored. A value
										// that does not parse leaves IsNetwork as it was.
										IsNetwork = Boolean.Parse(reader.Value.ToString());
										if (!IsNetwork)
										{
											break;
										}
									}
									catch
									{
									}
								}
							}
						}
						else if (reader.Name == "NetworkIP")
						{
							reader.MoveToElement();
							if (reader.Read())
							{
								// NetworkIP is only kept when isNetwork came earlier in the file
								// and was true; the order of elements matters.
								if (IsNetwork)
								{
									if (reader.HasValue)
									{
										_NetworkIP = reader.Value.ToString();
									}
								}
							}
						}
						else if (reader.Name == "NetworkFolder")
						{
							reader.MoveToElement();
							if (reader.Read())
							{
								if (reader.HasValue)
								{
									if (IsNetwork)
									{
										if (reader.HasValue)
										{
											_NetworkFolder = reader.Value.ToString();

											// NetworkIP server1 and NetworkFolder C:\mican give
											// server1:C:\mican\db\DCRDB.FDB. This replaces any
											// local path found earlier, and the scan stops here.
											_db_path = _NetworkIP + ":" + _NetworkFolder + "\\" + DB_DIR + DB_FILE;
											ret = true;
											break;
										}
									}
								}
							}
						}
					}
					reader.MoveToElement();
				}
			}
			finally
			{
				// The file is closed even when it holds broken XML and the reader throws.
				fs.Close();
			}

			// The string is built from whatever _db_path holds whenever the settings file was
			// read, so callers should rely on the return value to know a path was found.
			_mican_connectionString = "DataSource=localhost" + ";" 
				+ "Database=" + _db_path + ";" 
								+ "User=" + sd.appSettings.MicanDBUser + ";" 
								+ "Password=" + sd.appSettings.MicanDBPassword + ";" 
								+ "Dialect=3" + ";" 
								+ "Character Set=UTF8";

			return ret;
		}
		#endregion

		#region GetMicanConnectString データベース接続文字列取得
		/// <summary>
		/// データベース接続文字列取得
		/// </summary>
		/// <param name="sFolder">データベースファイルを含んでいるフォルダ</param>
		/// <returns>データベース接続文字列</returns>
		protected string GetMicanConnectString(string sFolder)
		{
			// Unlike CheckDB, this ignores the MicanCon switch and leaves the form's fields
			// untouched. It reads the settings.config in the given folder and only returns the
			// result.
			string retConnection = "";
			string sMicanFDB = "";
			bool IsNetwork = false;
			string strDataFolder = "";
			string NetFolder = "";
			string NetIP = "";

			if (!(Directory.Exists(sFolder)))
			{
				// An empty string is returned when the folder or its settings.config does not
				// exist.
				return retConnection;
			}

			string sSetFile = sFolder + "\\" + "settings.config";
			if (!(File.Exists(sSetFile)))
			{
				return retConnection;
			}

			FileStream fs = null;
			XmlReader reader = null;
			XmlReaderSettings settings = null;

			fs = new FileStream(sSetFile, FileMode.Open, FileAccess.Read);
			try
			{
				settings = new XmlReaderSettings();
				settings.IgnoreComments = true;
				settings.IgnoreWhitespace = true;
				reader = XmlReader.Create(fs, settings);
			
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						if (reader.Name == "DataFolder")
						{
							reader.MoveToElement();
							if (reader.Read())
							{
								if (reader.HasValue)
								{
									strDataFolder = reader.Value.ToString();
									if (strDataFolder != "")
									{
										if (System.IO.Directory.Exists(strDataFolder))
										{
											// This is the same path rule as CheckDB, with the db
											// directory written out instead of DB_DIR.
											sMicanFDB = strDataFolder + "\\db\\" + DB_FILE;
										}
									}
								}
							}
						}
						else if (reader.Name == "isNetwork")
						{
							reader.MoveToElement();
							if (reader.Read())
							{
								if (reader.HasValue)
								{
									try
									{
										IsNetwork = Boolean.Parse(reader.Value.ToString());
										if (!IsNetwork)
										{
											break;
										}
									}
									catch
									{
									}
								}
							}
						}
						else if (reader.Name == "NetworkIP")
						{
							reader.MoveToElement();
							if (reader.Read())
							{
								if (IsNetwork)
								{
									if (reader.HasValue)
									{
										NetIP = reader.Value.ToString();
									}
								}
							}
						}
						else if (reader.Name == "NetworkFolder")
						{
							reader.MoveToElement();
							if (reader.Read())
							{
								if (reader.HasValue)
								{
									if (IsNetwork)
									{
										if (reader.HasValue)
										{
											NetFolder = reader.Value.ToString();
											// A network folder found after a true isNetwork
											// replaces any local path and ends the scan, as in
											// CheckDB.
											sMicanFDB = NetIP + ":" + NetFolder + "\\db\\" + DB_FILE;
											break;
										}
									}
								}
							}
						}
					}
					reader.MoveToElement();
				}
			}
			finally
			{
				// The file is closed even when it holds broken XML and the reader throws.
				fs.Close();
			}


			// Even when no DataFolder or NetworkFolder matched, a connection string is still
			// returned, with an empty Database value.
			retConnection = "DataSource=localhost" + ";" 
				+ "Database=" + sMicanFDB + ";" 
					+ "User=" + sd.appSettings.MicanDBUser + ";" 
					+ "Password=" + sd.appSettings.MicanDBPassword + ";" 
					+ "Dialect=3" + ";" 
					+ "Character Set=UTF8";
		
			return retConnection;

		}
		#endregion
	}
}
