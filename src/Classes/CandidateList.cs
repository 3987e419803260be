/*
 * Holds one candidate list as an XML document: a header under root/carschool, participant rows
 * under root/participants and vehicle rows under root/vehicles. The constructor loads a blank file
 * and keeps the inner XML of its first participant and first vehicle as templates. LoadFromFile
 * and Init put those templates back as the first child of each list, so EmptyCandidate and
 * EmptyVehicle keep finding something to clone. Rows are made with CreateCandidate or
 * CreateVehicle and then appended with AddCandidate or AddVehicle, and removing a row renumbers
 * the rest. DataView and DataVehicles rebuild a DataSet from the current XML on every read, and
 * the hiding SelectSingleNode adds any missing plain path under root so header properties find
 * their elements.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace EvneLio.CandidateList.Classes
{
	/// <summary>
	/// The class is the document itself, so Load, WriteTo and node creation all act on the
	/// candidate list directly.
	/// </summary>
	internal class CandidateList : XmlDocument
	{
		/// <summary>
		/// Reused by the DataView property: each read clears the set, refills it from the XML and
		/// rebinds this same view object, so a caller holding the view sees it change on the next
		/// read.
		/// </summary>
		private DataSet dataSet		= new DataSet();
		private DataView dataView	= new DataView();
        /// <summary>
        /// Same reuse pattern for DataVehicles.
        /// </summary>
        private DataSet dataVehicles = new DataSet();
        private DataView dataVehiclesView = new DataView();

		/// <summary>
		/// Inner XML of the template participant and vehicle, read in the constructor; LoadFromFile
		/// replaces the whole document, so these strings are what rebuilds the templates
		/// afterwards.
		/// </summary>
		private string emptyCandidateString		= "";
        private string emptyVehicleString = "";
        
        #region Constructors and destructors
		public CandidateList()
        {
            // The blank file sits in a config folder under Program.AppPath.
            string fileName = Path.Combine(Program.AppPath, @"config\emptyxml.xml");

            try
            {
                this.Load(fileName);

                this.emptyCandidateString = this.EmptyCandidate.InnerXml;
                this.emptyVehicleString = this.EmptyVehicle.InnerXml;
            }
            catch (Exception)
            {
                // Any failure to load the file or read the templates shows a message and asks the
                // application to exit; the template fields then keep their empty strings.
                MessageBox.Show("Chyba při načítání souboru '" + fileName + "'.\nAplikace bude ukončena.", "Upozornění");
                Application.Exit();

                return;
            }
        }
		#endregion

        #region Public properties

        #region SelectSingleNode
		/// <summary>
		/// Hides XmlDocument.SelectSingleNode, so only calls made through a CandidateList reference
		/// get the creating behaviour; calls through an XmlDocument or XmlNode reference use the
		/// plain lookup.
		/// </summary>
		public new XmlNode SelectSingleNode(string xpath)
		{
			XmlNode node = base.SelectSingleNode (xpath);

			if (node == null)
			{
				// An XPath with a predicate such as participant[id='3'] cannot be created as an
				// element, so a lookup such as GetCandidate that finds nothing returns null.
				string[] parts = xpath.Split(new char[] {'/'}, StringSplitOptions.RemoveEmptyEntries); 
	
				// Only paths of two or more steps without a predicate are built; a single step
				// such as root, or anything containing '[', gives null.
				if (parts.Length <= 1 || xpath.Contains("["))
				{
					return null;
				}
				
				// The first step must be root; the walk then starts at DocumentElement without
				// checking its name.
				if (parts[0].Equals("root") == false)
				{ 
					return null;
				}
				
				XmlNode currNode = this.DocumentElement; 
				
				// Each missing step is created as an empty element and appended, so reading
				// /root/carschool/number from a document lacking both carschool and number adds
				// both and returns the new empty number element; a read can therefore change the
				// document.
				for(int i = 1; i < parts.Length; i++) 
				{ 
					node = currNode.SelectSingleNode(parts[i]);
					
					if (node == null) 
					{
						node = this.CreateElement(parts[i]);
						currNode.AppendChild(node); 
					}
					
					currNode = node; 
				} 
			}
			
			return node;
		}
        #endregion

        #region EmptyCandidate
		public XmlNode EmptyCandidate
		{
			// The template is the first participant element, which is why LoadFromFile inserts it
			// before all others and Init makes it the only child.
			get { return this.SelectSingleNode(@"/root/participants/participant"); }
		}
        #endregion
        #region EmptyVehicle
        public XmlNode EmptyVehicle
        {
            // Likewise the first vehicle element is the vehicle template.
            get { return this.SelectSingleNode(@"/root/vehicles/vehicle"); }
        }
        #endregion
        #region Candidates
		public XmlNode Candidates
		{
			get
			{
				// The lookup adds an empty participants element under root when it is missing.
				XmlNode xmlCandidates =	this.SelectSingleNode(@"/root/participants");

				return xmlCandidates;
			}
		}
        #endregion
        #region Vehicles
        public XmlNode Vehicles
        {
            get
            {
                XmlNode xmlVehicles = this.SelectSingleNode(@"/root/vehicles");

                if (xmlVehicles == null)
                {
                    XmlNode xmlVehiclesE = this.CreateElement("vehicles");
                    xmlVehicles = this.SelectSingleNode(@"/root");
                    xmlVehicles.AppendChild(xmlVehiclesE);
                    xmlVehicles = xmlVehiclesE;
                }
                return xmlVehicles;
            }
        }
        #endregion

        #region DataView
		public DataView DataView
		{
			get
			{
				// Serializes the whole document into memory and reads it back with
				// DataSet.ReadXml, which turns repeated elements into tables; the participant
				// table is the one shown.
				using (MemoryStream memoryStream = new MemoryStream())
				{
					using (XmlWriter xmlTw = XmlWriter.Create(memoryStream)) 
					{
						this.WriteTo(xmlTw);
					}

					// Rewind after writing, otherwise ReadXml would start at the end of the stream
					// and find no content.
					memoryStream.Position = 0;

					// Clear drops the rows from the previous read but keeps the tables, so rows
					// are not duplicated across reads.
					dataSet.Clear();
					dataSet.ReadXml(memoryStream);

					// Tables returns null when the document has no participant element. The filter
					// hides rows whose id is empty or missing, the same rows RecalculateId skips.
					dataView.Table		= dataSet.Tables["participant"];
                    dataView.RowFilter	= "LEN(id) > 0";
				}

				return dataView;
			}
		}
        #endregion
        #region DataVehicles
        public DataView DataVehicles
        {
            get
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (XmlWriter xmlTw = XmlWriter.Create(memoryStream))
                    {
                        this.WriteTo(xmlTw);
                    }

                    memoryStream.Position = 0;

                    dataVehicles.Clear();
                    dataVehicles.ReadXml(memoryStream);

                    dataVehiclesView.Table = dataVehicles.Tables["vehicle"];
                    // Same snapshot as DataView, filtered on vid for vehicles.
                    dataVehiclesView.RowFilter = "LEN(vid) > 0";
                }

                return dataVehiclesView;
            }
        }
        #endregion
        
        #region EvidenceType
        public int EvidenceType
		{
            get
            {
                XmlNode nodeEvidenceType = this.SelectSingleNode(@"/root/carschool/evidencetype");
                // A missing node reads as 0.
                string evidenceType = (nodeEvidenceType != null) ? nodeEvidenceType.InnerText : "0";

                try
                {
                    int et = Convert.ToInt32(evidenceType);

                    // Only 0, 1 and 2 are kept; for example 5, -1, empty text or non-numeric text
                    // all read back as 0.
                    if (et < 0 || et > 2)
                    {
                        return 0;
                    }

                    return et;
                }
                catch (Exception)
                {
                    return 0;
                }
            }

            set
            {
                XmlNode nodeEvidenceType = this.SelectSingleNode(@"/root/carschool/evidencetype");

                if (nodeEvidenceType != null)
                {
                    // The setter stores any integer unchecked; a stored 7 reads back as 0 through
                    // the getter.
                    nodeEvidenceType.InnerText = value.ToString();
                }
            }
		}
        #endregion
        #region SchoolNumber
        public string SchoolNumber
		{
            get
            {
                XmlNode nodeSchoolNumber = this.SelectSingleNode(@"/root/carschool/number");

                return (nodeSchoolNumber != null) ? nodeSchoolNumber.InnerText : "";
            }

            set
            {
                XmlNode nodeSchoolNumber = this.SelectSingleNode(@"/root/carschool/number");

                if (nodeSchoolNumber != null)
                {
                    // Number and ext are trimmed on write; a null value throws here.
                    nodeSchoolNumber.InnerText = value.Trim();
                }
            }
		}
        #endregion
        #region SchoolExt
        public string SchoolExt
        {
            get
            {
                XmlNode nodeSchoolExt = this.SelectSingleNode(@"/root/carschool/ext");

                return (nodeSchoolExt != null) ? nodeSchoolExt.InnerText : "";
            }

            set
            {
                XmlNode nodeSchoolExt = this.SelectSingleNode(@"/root/carschool/ext");

                if (nodeSchoolExt != null)
                {
                    nodeSchoolExt.InnerText = value.Trim();
                }
            }
        }
        #endregion
        #region School
        public string School
		{
            get
            {
                XmlNode nodeSchool = this.SelectSingleNode(@"/root/carschool/name");

                return (nodeSchool != null) ? nodeSchool.InnerText : "";
            }

            set
            {
                XmlNode nodeSchool = this.SelectSingleNode(@"/root/carschool/name");

                // name and teachname are added under carschool by hand when the lookup returns
                // null; the other header setters write only to an existing element.
                if (nodeSchool == null)
                {
                    nodeSchool = this.SelectSingleNode(@"/root/carschool");
                    XmlElement nodeSchoolE = this.CreateElement("name");
                    nodeSchool.AppendChild(nodeSchoolE);
                    nodeSchool = nodeSchoolE;
                }
                
                nodeSchool.InnerText = value;
            }
		}
        #endregion
        #region TeachName
        public string TeachName
        {
            get
            {
                XmlNode nodeTeachname = this.SelectSingleNode(@"/root/carschool/teachname");

                return (nodeTeachname != null) ? nodeTeachname.InnerText : "";
            }

            set
            {
                XmlNode nodeTeachname = this.SelectSingleNode(@"/root/carschool/teachname");

                if (nodeTeachname == null)
                {
                    nodeTeachname = this.SelectSingleNode(@"/root/carschool");
                    XmlElement nodeTeachnameE = this.CreateElement("teachname");
                    nodeTeachname.AppendChild(nodeTeachnameE);
                    nodeTeachname = nodeTeachnameE;
                }

                nodeTeachname.InnerText = value;
            }
        }
        #endregion
        #region OrderNumber
        public string OrderNumber
		{
            get
            {
                XmlNode nodeOrderNumber = this.SelectSingleNode(@"/root/carschool/ordernumber");
            
                return (nodeOrderNumber != null) ? nodeOrderNumber.InnerText : "";
            }

            set
            {
                XmlNode nodeOrderNumber = this.SelectSingleNode(@"/root/carschool/ordernumber");

                if (nodeOrderNumber != null)
                {
                    nodeOrderNumber.InnerText = value;
                }
            }
		}
        #endregion
        #region ExamPlace
        public string ExamPlace
		{
            get
            {
                XmlNode nodeExamPlace = this.SelectSingleNode(@"/root/carschool/examplace");

                return (nodeExamPlace != null) ? nodeExamPlace.InnerText : "";
            }

            set
            {
                XmlNode nodeExamPlace = this.SelectSingleNode(@"/root/carschool/examplace");

                if (nodeExamPlace != null)
                {
                    nodeExamPlace.InnerText = value;
                }
            }
		}
        #endregion
        #region Place
        public string Place
		{
            get
            {
                XmlNode nodePlace = this.SelectSingleNode(@"/root/carschool/place");

                return (nodePlace != null) ? nodePlace.InnerText : "";
            }

            set
            {
                XmlNode nodePlace = this.SelectSingleNode(@"/root/carschool/place");

                if (nodePlace != null)
                {
                    nodePlace.InnerText = value;
                }
            }
		}
        #endregion
        #region ExamDate
        public string ExamDate
		{
            get
            {
                XmlNode nodeExamDate = this.SelectSingleNode(@"/root/carschool/examdate");

                return (nodeExamDate != null) ? nodeExamDate.InnerText : "";
            }

            set
            {
                XmlNode nodeExamDate = this.SelectSingleNode(@"/root/carschool/examdate");

                if (nodeExamDate != null)
                {
                    nodeExamDate.InnerText = value;
                }
            }
		}
        #endregion
        #region Form
        public string Form
		{
            get
            {
                XmlNode nodeForm = this.SelectSingleNode(@"/root/carschool/form");

                return (nodeForm != null) ? nodeForm.InnerText : "";
            }

            set
            {
                XmlNode nodeForm = this.SelectSingleNode(@"/root/carschool/form");

                if (nodeForm != null)
                {
                    nodeForm.InnerText = value;
                }
            }
		}
        #endregion
        #region ISP
        public List<DateTime> ISP
        {
            set
            {
                // The element's children and attributes are removed first, so the list replaces
                // earlier terms rather than adding to them; each date is stored as day.month.year
                // text and its time part is dropped.
                XmlNode nodeISP = this.SelectSingleNode(@"/root/carschool/isp");

                nodeISP.RemoveAll();
                foreach (DateTime date in value)
                {
                    XmlNode nodeDate = this.CreateElement("term");
                    nodeDate.InnerText = date.ToString(@"dd.MM.yyyy");
                    nodeISP.AppendChild(nodeDate);
                }
            }

            get
            {
                List<DateTime> val = new List<DateTime>();

                XmlNodeList nodeDates = this.SelectSingleNode(@"/root/carschool/isp").SelectNodes(@"term");

                foreach (XmlNode date in nodeDates)
                {
                    try
                    {
                        // Parsed with the same pattern; a term that does not parse, such as an
                        // impossible day, is skipped, so the list can be shorter than the number
                        // of term elements.
                        DateTime dt = DateTime.ParseExact(date.InnerText, "dd.MM.yyyy", null);

                        val.Add(dt);
                    }
                    catch (Exception) { }
                }

                return val;
            }
        }
        #endregion

        #endregion

        #region Set methods of header
        /// <summary>
        /// Each value passes through its property setter, so SchoolNumber and SchoolExt are trimmed
        /// and EvidenceType is stored without its 0 to 2 check.
        /// </summary>
        public void SetHeader(int evidenceType, string schoolNumber, string schoolExt, string school, string teachName, string orderNumber, string place, string examPlace, string examDate, string form)
		{
            EvidenceType    = evidenceType;
            SchoolNumber    = schoolNumber;
            SchoolExt       = schoolExt;
			School          = school;
            TeachName       = teachName;
            OrderNumber     = orderNumber;
            ExamDate        = examDate;
            Place           = place;
            ExamPlace       = examPlace;
            Form            = form;
		}
		#endregion

        #region Recalculate
        /// <summary>
        /// Renumbers in document order: every participant with a non-empty id gets 1, 2, 3 and so
        /// on, and empty ids are left untouched. Example: ids 1, 3, 4 after a removal become 1, 2,
        /// 3 and the method returns 4, the next free id. Every participant needs an id element, or
        /// the lookup returns null and reading InnerText throws.
        /// </summary>
        public int RecalculateId()
        {
            int id = 1;

            foreach (XmlNode nodeCandidate in this.Candidates.ChildNodes)
            {
                XmlNode nodeId = nodeCandidate.SelectSingleNode(@"id");
                if (nodeId.InnerText != string.Empty)
                {
                    if (nodeId.InnerText != id.ToString())
                    {
                        nodeId.InnerText = id.ToString();
                    }

                    ++id;
                }
            }

            return id;
        }
        #endregion
        #region Recalculate
        /// <summary>
        /// Same renumbering over vehicles and their vid elements.
        /// </summary>
        public int RecalculateVid()
        {
            int vid = 1;

            foreach (XmlNode nodeVehicle in this.Vehicles.ChildNodes)
            {
                XmlNode nodeVid = nodeVehicle.SelectSingleNode(@"vid");
                if (nodeVid.InnerText != string.Empty)
                {
                    if (nodeVid.InnerText != vid.ToString())
                    {
                        nodeVid.InnerText = vid.ToString();
                    }

                    ++vid;
                }
            }

            return vid;
        }
        #endregion

        #region Candidate methods
        public void CreateCandidate(ref XmlNode xmlCandidate)
		{
			// Clone is deep, so the new row carries every child of the template and is not yet in
			// the document; the caller adds it with AddCandidate.
			xmlCandidate = this.EmptyCandidate.Clone();

            // The new id is the count of all children plus one: with three child elements under
            // participants the new id is 4.
            int newID = this.Candidates.ChildNodes.Count + 1;
            xmlCandidate.SelectSingleNode(@"id").InnerText = newID.ToString();
		}

		public void AddCandidate(XmlNode xmlCandidate)
		{
			this.Candidates.AppendChild(xmlCandidate);
		}

		/// <summary>
		/// Remove exists candidate.
		/// After remove recalculate id candidate.
		/// </summary>
		/// <param name="id"></param>
		public void RemoveCandidate(string id)
		{
			// The id goes into the XPath as a quoted literal, so it must not contain an
			// apostrophe.
			XmlNode node = this.SelectSingleNode(@"/root/participants/participant[id='" + id + @"']");

			if (node != null)
			{
				node.ParentNode.RemoveChild(node);

				// Ids after the removed one shift down: removing 2 from 1, 2, 3 turns 3 into 2, so
				// ids held by callers or shown in an earlier DataView no longer match.
				this.RecalculateId();
			}
		}

		public XmlNode GetCandidate(string id)
		{
			// Returns the first participant whose id text equals the argument, or null.
			return this.SelectSingleNode(@"/root/participants/participant[id='" + id + @"']");
		}
        #endregion

        #region Vehicle methods
        public void CreateVehicle(ref XmlNode xmlVehicle)
        {
            xmlVehicle = this.EmptyVehicle.Clone();

            // Same counting as for candidates: three children under vehicles give vid 4.
            int newID = this.Vehicles.ChildNodes.Count + 1;
            xmlVehicle.SelectSingleNode(@"vid").InnerText = newID.ToString();
        }

        public void AddVehicle(XmlNode xmlVehicle)
        {
            this.Vehicles.AppendChild(xmlVehicle);
        }

        /// <summary>
        /// Remove exists vehicle.
        /// After remove recalculate id vehicle.
        /// </summary>
        /// <param name="id"></param>
        public void RemoveVehicle(string id)
        {
            XmlNode node = this.SelectSingleNode(@"/root/vehicles/vehicle[vid='" + id + @"']");

            if (node != null)
            {
                node.ParentNode.RemoveChild(node);

                // Later vids shift down exactly as candidate ids do.
                this.RecalculateVid();
            }
        }

        public XmlNode GetVehicle(string id)
        {
            return this.SelectSingleNode(@"/root/vehicles/vehicle[vid='" + id + @"']");
        }
        #endregion

        #region Load and save methods
        public void LoadFromFile(string fileName)
		{
            // XmlDocument.Load empties the document before it reads, so the file is read into a
            // document of its own first: a file that is not XML leaves the list as it was.
            var file = new XmlDocument();
            file.Load(fileName);
            this.Load(new XmlNodeReader(file));

            // The loaded file replaced the templates, so they are rebuilt from the strings saved
            // by the constructor and put first, where EmptyCandidate looks. InsertBefore with a
            // null reference child appends, which covers an empty participants list.
            XmlNode xmlCandidate = this.CreateElement("participant");
            xmlCandidate.InnerXml = this.emptyCandidateString;
            this.Candidates.InsertBefore(xmlCandidate, this.Candidates.FirstChild);
            
            XmlNode xmlVehicle = this.CreateElement("vehicle");
            xmlVehicle.InnerXml = this.emptyVehicleString;
            this.Vehicles.InsertBefore(xmlVehicle, this.Vehicles.FirstChild);
        }

        public void Init()
        {
            // RemoveAll clears every row, then a fresh template becomes the only child; header
            // fields other than isp keep their values.
            this.Candidates.RemoveAll();

            XmlNode xmlCandidate = this.CreateElement("participant");
            xmlCandidate.InnerXml = this.emptyCandidateString;
            this.Candidates.AppendChild(xmlCandidate);

            this.Vehicles.RemoveAll();

            XmlNode xmlVehicle = this.CreateElement("vehicle");
            xmlVehicle.InnerXml = this.emptyVehicleString;
            this.Vehicles.AppendChild(xmlVehicle);

            // An empty list clears all isp terms.
            this.ISP = new List<DateTime>();
        }
        #endregion
    }
}
