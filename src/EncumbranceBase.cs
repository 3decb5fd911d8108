namespace Welririx.Budgeting
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Resources;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    /// <summary>
    ///  *** WARNING: DO NOT MODIFY THIS OBJECT ***
    ///  The code in this object is regenerated each time it is needed. Any
    ///  customizations in the application logic for this object should be
    ///  applied in the object that extends this one.
    /// Performs the application logic for the Encumbrances component of
    /// the Budget product family.
    ///  *** WARNING: DO NOT MODIFY THIS OBJECT ***
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class EncumbranceBase : Component, IEncumbranceBase
    {
        private static System.Object m_SchemaTableSync = new System.Object();

        /// <summary>
        /// The cached schema table for this component.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        /// <summary>
        /// Implements the UnderlyingDataStore.RealData subclass for housing data
        /// specific to this component.
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class EncumbranceBaseData : ComponentData<EncumbranceBaseData>
        {
            /// <summary>
            /// The value for the indicated data element.
            /// </summary>
            public System.String ADDBY;

            /// <summary>
            /// The value for the indicated data element.
            /// </summary>
            public System.DateTime ADDDTTM;

            /// <summary>
            /// The value for the indicated data element.
            /// </summary>
            public System.String ADJTYPE;

            /// <summary>
            /// The value for the indicated data element.
            /// </summary>
            public System.Decimal AMOUNT;

            /// <summary>
            /// The value for the indicated data element.
            /// </summary>
            public System.Int32 BGTNO;

            /// <summary>
            /// The value for the indicated data element.
            /// </summary>
            public System.Int32 JOURNALKEY;

            /// <summary>
            /// The value for the indicated data element.
            /// </summary>
            public System.String JRNLDESC;

            /// <summary>
            /// The value for the indicated data element.
            /// </summary>
            public System.String MODBY;

            /// <summary>
            /// The value for the indicated data element.
            /// </summary>
            public System.DateTime MODDTTM;

            /// <summary>
            /// The value for the indicated data element.
            /// </summary>
            public System.String ORIGIN;

            /// <summary>
            /// The value for the indicated data element.
            /// </summary>
            public System.Int32 TRNNO;

            /// <summary>
            /// Constructs a new instance of the EncumbranceBaseData class.
            /// </summary>
            public EncumbranceBaseData()
                : base(11)
            {
            }

            /// <summary>Gets the ColumnIndex for the named property</summary>
            /// <param name="name">The column name.</param>
            /// <returns>The index of the column in the component's data
            /// structure.</returns>
            public override int GetColumnIndex(string name)
            {
                int retval = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        retval = 0;
                        break;

                    case "ADDDTTM":
                        retval = 1;
                        break;

                    case "ADJTYPE":
                        retval = 2;
                        break;

                    case "AMOUNT":
                        retval = 3;
                        break;

                    case "BGTNO":
                        retval = 4;
                        break;

                    case "JOURNALKEY":
                        retval = 5;
                        break;

                    case "JRNLDESC":
                        retval = 6;
                        break;

                    case "MODBY":
                        retval = 7;
                        break;

                    case "MODDTTM":
                        retval = 8;
                        break;

                    case "ORIGIN":
                        retval = 9;
                        break;

                    case "TRNNO":
                        retval = 10;
                        break;
                }

                return retval;
            }

            /// <summary>Copies the data structure.</summary>
            /// <param name="from">Copy this data.</param>
            /// <param name="to">Copy that data to here.</param>
            protected override void Copy(EncumbranceBaseData from, EncumbranceBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADJTYPE = from.ADJTYPE;
                to.AMOUNT = from.AMOUNT;
                to.BGTNO = from.BGTNO;
                to.JOURNALKEY = from.JOURNALKEY;
                to.JRNLDESC = from.JRNLDESC;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.ORIGIN = from.ORIGIN;
                to.TRNNO = from.TRNNO;
            }
        }

        private EncumbranceBaseData _encumbranceBaseData = new EncumbranceBaseData();

        /// <summary>
        /// Performs the application logic for the Encumbrances component.
        /// Constructs a new EncumbranceBase object with a default data structure.
        /// </summary>
        public EncumbranceBase()
        {
            m_sTableName = "EJOURNAL";

            // set the Key
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "JOURNALKEY"));

            this.SetDefaultValues();
        }

        /// <summary>
        /// Performs the application logic for the Encumbrances component.
        /// Initializes a new instance of the EncumbranceBase class.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public EncumbranceBase(SerializationInfo info, StreamingContext context) :
                base(info, context)
        {
            m_sTableName = "EJOURNAL";

            // set the Key
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "JOURNALKEY"));

            this.SetDefaultValues();
        }

        /// <summary>
        /// Type of adjustment made on the record.
        /// </summary>
        public virtual Welririx.Budgeting.AdjustmentType AdjustmentType
        {
            get
            {
                if (CanAutoLoad("ADJTYPE"))
                {
                    LoadByKey();
                }

                String retval = _encumbranceBaseData.ADJTYPE;
                if (retval.Length == 0)
                {
                    return AdjustmentType.NoValue;
                }
                return (Welririx.Budgeting.AdjustmentType) retval[0];
            }

            set
            {
                bool CompChange = false;

                // Autoload current committed data values if necessary.
                if (CanAutoLoad("ADJTYPE"))
                {
                    LoadByKey();
                }

                // Check for change
                if (_encumbranceBaseData.ADJTYPE != ((char) value).ToString())
                {
                    _encumbranceBaseData.SetDirty("ADJTYPE");
                    CompChange = true;
                }

                // set the value
                if (value == Welririx.Budgeting.AdjustmentType.NoValue)
                {
                    _encumbranceBaseData.SetNull("ADJTYPE");
                    _encumbranceBaseData.ADJTYPE = NullDefault.StringDefault;
                }
                else
                {
                    _encumbranceBaseData.SetNotNull("ADJTYPE");
                    _encumbranceBaseData.ADJTYPE = ((char) value).ToString();
                }

                // Fire the property changed delegate.
                if (CompChange)
                {
                    this.InternalOnPropertyChanged("ADJTYPE", _encumbranceBaseData.ADJTYPE);
                }
            }
        }

        /// <summary>
        /// Amount of the encumbrance in budgeting currency units.
        /// </summary>
        public virtual System.Decimal Amount
        {
            get
            {
                if (CanAutoLoad("AMOUNT"))
                {
                    LoadByKey();
                }

                return _encumbranceBaseData.AMOUNT;
            }

            set
            {
                // Autoload current committed data values if necessary.
                if (CanAutoLoad("AMOUNT"))
                {
                    LoadByKey();
                }

                bool CompChange = false;

                // Check for change
                if (_encumbranceBaseData.AMOUNT != value)
                {
                    _encumbranceBaseData.SetDirty("AMOUNT");
                    CompChange = true;
                }

                // set the value
                if (Component.IsEmptyValue(value))
                {
                    _encumbranceBaseData.SetNull("AMOUNT");
                    _encumbranceBaseData.AMOUNT = NullDefault.DecimalDefault;
                }
                else
                {
                    _encumbranceBaseData.SetNotNull("AMOUNT");
                    _encumbranceBaseData.AMOUNT = Math.Round(value, 4);
                }

                // Fire the property changed delegate.
                if (CompChange)
                {
                    this.InternalOnPropertyChanged("AMOUNT", _encumbranceBaseData.AMOUNT);
                }
            }
        }

        /// <summary>
        /// Budget to which this encumbrance applies.
        /// </summary>
        public virtual Welririx.Resources.IBudgetNumber BudgetNumber
        {
            get
            {
                if (CanAutoLoad("BGTNO"))
                {
                    LoadByKey();
                }
                Result res = null;
                IComponent comp = null;

                if (_encumbranceBaseData.BGTNO == NullDefault.IntDefault)
                {
                    _encumbranceBaseData.BGTNO = 1;
                    _encumbranceBaseData.SetNotNull("BGTNO");
                }

                // load a related child
                res = GetChild("Welririx.Resources.BudgetNumber", "BudgetNumber", ref comp, true);
                if (res[0].Code == ResultCode.REQUEST_ACCEPTED)
                {
                    // the child is not set in the parent (not existing in the database either), so create it and set it.
                    // new instance are created with effective status and valid status already set, so we need to do
                    // nothing further
                    ((IBudgetNumber) comp).BudgetNumberKey = _encumbranceBaseData.BGTNO;
                }
                else if (comp != null)
                {
                    // load parent properties
                    _encumbranceBaseData.BGTNO = ((IBudgetNumber) comp).BudgetNumberKey;

                    // fire the property changed event for the source of the truth on this property
                    this.InternalOnPropertyChanged("BGTNO", _encumbranceBaseData.BGTNO);
                }

                return (Welririx.Resources.IBudgetNumber) comp;
            }

            set
            {
                // Autoload current committed data values if necessary.
                if (CanAutoLoad("BGTNO"))
                {
                    LoadByKey();
                }

                bool CompChange = false;
                if ((value == null) && (_encumbranceBaseData.BGTNO != NullDefault.IntDefault) || (value != null) && (_encumbranceBaseData.BGTNO != value.BudgetNumberKey))
                {
                    _encumbranceBaseData.SetDirty("BGTNO");
                    CompChange = true;
                }

                if (value == null || value.BudgetNumberKey == 0)
                {
                    RemoveChild("Welririx.Resources.BudgetNumber", "BudgetNumber");

                    // set default values since we are removing the child
                    _encumbranceBaseData.BGTNO = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.BudgetNumber", "BudgetNumber", (IComponent) value);

                    // load up some properties with those of the child being added, so the database object gets updated
                    // correctly but only those that are part of the parent's own data.
                    _encumbranceBaseData.BGTNO = value.BudgetNumberKey;
                }
                _encumbranceBaseData.SetNotNull("BGTNO");

                // fire the property changed event for the source of the truth on this property
                if (CompChange)
                {
                    this.InternalOnPropertyChanged("BGTNO", _encumbranceBaseData.BGTNO);
                }
            }
        }

        /// <summary>
        /// Description of the encumbrance, such as a justification, reason, etc.
        /// </summary>
        public virtual System.String Description
        {
            get
            {
                if (CanAutoLoad("JRNLDESC"))
                {
                    LoadByKey();
                }

                return _encumbranceBaseData.JRNLDESC;
            }

            set
            {
                // Autoload current committed data values if necessary.
                if (CanAutoLoad("JRNLDESC"))
                {
                    LoadByKey();
                }

                bool CompChange = false;

                // Check for change
                if (_encumbranceBaseData.JRNLDESC != value)
                {
                    _encumbranceBaseData.SetDirty("JRNLDESC");
                    CompChange = true;
                }

                // set the value
                if (Component.IsEmptyValue(value))
                {
                    _encumbranceBaseData.SetNull("JRNLDESC");
                    _encumbranceBaseData.JRNLDESC = NullDefault.StringDefault;
                }
                else
                {
                    _encumbranceBaseData.SetNotNull("JRNLDESC");
                    _encumbranceBaseData.JRNLDESC = value;
                }

                // Fire the property changed delegate.
                if (CompChange)
                {
                    this.InternalOnPropertyChanged("JRNLDESC", _encumbranceBaseData.JRNLDESC);
                }
            }
        }

        /// <summary>
        /// <see cref="Welririx.Budgeting.EncumbranceBase"/> summary for property JournalKey
        /// </summary>
        public virtual System.Int32 JournalKey
        {
            get
            {
                return _encumbranceBaseData.JOURNALKEY;
            }

            set
            {
                bool CompChange = false;
                bool KeyChange = false;
                if (_encumbranceBaseData.JOURNALKEY != value)
                {
                    _encumbranceBaseData.SetDirty("JOURNALKEY");
                    KeyChange = true;

                    // if you have to change the key then we are forced into the position of invalidating the component and
                    // requiring a load to make sure the data is all correct
                    IsValid = false;
                    IsLoaded = false;
                    CompChange = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _encumbranceBaseData.SetNull("JOURNALKEY");
                    _encumbranceBaseData.JOURNALKEY = NullDefault.IntDefault;
                }
                else
                {
                    _encumbranceBaseData.SetNotNull("JOURNALKEY");
                    _encumbranceBaseData.JOURNALKEY = value;
                }

                if (KeyChange)
                {
                    // notify the parent to update its map cache
                    this.NotifyParent();
                }

                if (CompChange)
                {
                    this.InternalOnPropertyChanged("JOURNALKEY", _encumbranceBaseData.JOURNALKEY);
                }
            }
        }

        /// <summary>
        /// Origin of the encumbrance.
        /// </summary>
        public virtual Welririx.Budgeting.JournalOrigin Origin
        {
            get
            {
                if (CanAutoLoad("ORIGIN"))
                {
                    LoadByKey();
                }

                String retval = _encumbranceBaseData.ORIGIN;
                if (retval.Length == 0)
                {
                    return JournalOrigin.NoValue;
                }
                return (Welririx.Budgeting.JournalOrigin) retval[0];
            }

            set
            {
                bool CompChange = false;

                // Autoload current committed data values if necessary.
                if (CanAutoLoad("ORIGIN"))
                {
                    LoadByKey();
                }

                // Check for change
                if (_encumbranceBaseData.ORIGIN != ((char) value).ToString())
                {
                    _encumbranceBaseData.SetDirty("ORIGIN");
                    CompChange = true;
                }

                // set the value
                if (value == Welririx.Budgeting.JournalOrigin.NoValue)
                {
                    _encumbranceBaseData.SetNull("ORIGIN");
                    _encumbranceBaseData.ORIGIN = NullDefault.StringDefault;
                }
                else
                {
                    _encumbranceBaseData.SetNotNull("ORIGIN");
                    _encumbranceBaseData.ORIGIN = ((char) value).ToString();
                }

                // Fire the property changed delegate.
                if (CompChange)
                {
                    this.InternalOnPropertyChanged("ORIGIN", _encumbranceBaseData.ORIGIN);
                }
            }
        }

        /// <summary>
        /// <see cref="Welririx.Budgeting.EncumbranceBase"/> summary for property TransactionNumber
        /// </summary>
        public virtual System.Int32 TransactionNumber
        {
            get
            {
                if (CanAutoLoad("TRNNO"))
                {
                    LoadByKey();
                }

                return _encumbranceBaseData.TRNNO;
            }

            set
            {
                // Autoload current committed data values if necessary.
                if (CanAutoLoad("TRNNO"))
                {
                    LoadByKey();
                }

                bool CompChange = false;

                // Check for change
                if (_encumbranceBaseData.TRNNO != value)
                {
                    _encumbranceBaseData.SetDirty("TRNNO");
                    CompChange = true;
                }

                // set the value
                if (Component.IsEmptyValue(value))
                {
                    _encumbranceBaseData.SetNull("TRNNO");
                    _encumbranceBaseData.TRNNO = NullDefault.IntDefault;
                }
                else
                {
                    _encumbranceBaseData.SetNotNull("TRNNO");
                    _encumbranceBaseData.TRNNO = value;
                }

                // Fire the property changed delegate.
                if (CompChange)
                {
                    this.InternalOnPropertyChanged("TRNNO", _encumbranceBaseData.TRNNO);
                }
            }
        }

        /// <summary>
        /// Name of the system-level license that permits use of this component.
        /// </summary>
        public override System.String SystemLicense
        {
            get { return "Budgeting"; }
        }

        /// <summary>Returns the Real Data as an IComponentData object</summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ShowInClient)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _encumbranceBaseData;
            }
        }

        /// <summary>Checks that all required fields are set.</summary>
        /// <returns>Success if all required properties are set correctly,
        /// errors otherwise.</returns>
        protected override Result CheckAllRequired()
        {
            Result retval = Result.Success;
            Result childResult = Result.Success;

            retval = base.CheckAllRequired();
            if (this.IsNull("ADJTYPE"))
            {
                retval = retval.Add(new Result(1536000, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new System.String[] { "AdjustmentType", "Encumbrance" })));
            }

            if (this.IsNull("JOURNALKEY") && this.ComponentStatus != ComponentProcessStatus.Loading)
            {
                retval = retval.Add(new Result(1536002, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new System.String[] { "JournalKey", "Encumbrance" })));
            }

            if (this.IsNull("TRNNO"))
            {
                retval = retval.Add(new Result(1536003, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new System.String[] { "TransactionNumber", "Encumbrance" })));
            }

            return retval;
        }

        /// <summary>Checks that all children components are in the database.
        /// </summary>
        /// <returns>Success if all children components are properly set.
        /// </returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result retval = Result.Success;
            Result childResult = Result.Success;

            retval = base.CheckChildrenInDatabase();

            // make sure our children are in the database

            // ---------------------
            // check the BudgetNumber
            if (this.BudgetNumber != null)
            {
                childResult = this.BudgetNumber.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    retval = retval.Add(new Result(1536001, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new System.String[] { "BudgetNumber" })));
                    retval = retval.Add(childResult);
                }
                else if (this.IsDirty("BGTNO") && !this.BudgetNumber.IsEffective && this.BudgetNumber.IsLoaded)
                {
                    // the changed child has been loaded but is not effective
                    retval = retval.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new System.String[] { "BudgetNumber" })));
                }
                else
                {
                    // reset the property to set the _encumbranceBaseData field for the data store to the correct value
                    this.BudgetNumber = this.BudgetNumber;
                }
            }

            return retval;
        }

        /// <summary>
        /// Returns the value for the named data element.
        /// </summary>
        /// <param name="name">The name of the data element to return.</param>
        /// <returns>The value of the named data element.</returns>
        public override System.Object GetDataValue(System.String name)
        {
            object data = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    data = _encumbranceBaseData.ADDBY;
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    data = _encumbranceBaseData.ADDDTTM;
                    break;

                case "ADJTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    data = _encumbranceBaseData.ADJTYPE;
                    break;

                case "AMOUNT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    data = _encumbranceBaseData.AMOUNT;
                    break;

                case "BGTNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    data = _encumbranceBaseData.BGTNO;
                    break;

                case "JOURNALKEY":
                    data = _encumbranceBaseData.JOURNALKEY;
                    break;

                case "JRNLDESC":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    data = _encumbranceBaseData.JRNLDESC;
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    data = _encumbranceBaseData.MODBY;
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    data = _encumbranceBaseData.MODDTTM;
                    break;

                case "ORIGIN":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    data = _encumbranceBaseData.ORIGIN;
                    break;

                case "TRNNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    data = _encumbranceBaseData.TRNNO;
                    break;

                default:
                    // the property was not found on the current class, so look up the heirarchy chain.
                    data = base.GetDataValue(name);
                    break;

            }

            return data;
        }

        /// <summary>
        /// Returns the child objects that are to be added to the FKRelationships
        /// collection from this object.
        /// </summary>
        /// <param name="oFKRelationships">Where the FK relationships are
        /// returned.</param>
        /// <returns>Success if the data structure isn't null.</returns>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public new static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result retval = Result.Success;

            if (oFKRelationships.ContainsKey("FK_EJOURNAL_BGTNO1") != true)
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = @"FK_EJOURNAL_BGTNO";
                oRelation.FromProdFamAndTable = @"Budgeting.EJOURNAL";
                oRelation.FromKey = @"BGTNO";
                oRelation.ToProdFamAndTable = @"Resources.BUDGETNUMBER";
                oRelation.ToKey = @"BUDGETNUMBERKEY";
                oRelation.CommonID = @"Encumbrances";

                oFKRelationships.Add("FK_EJOURNAL_BGTNO1", oRelation);
            }

            return retval;
        }

        /// <summary>
        /// Gets the schema table that describes the underlying database.
        /// </summary>
        /// <param name="oTable">The schema table.</param>
        /// <returns>Success if the operation succeeds, an error otherwise.
        /// </returns>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public new static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result retval = Result.Success;

            if (m_SchemaTable == null)
            {
                // syncronize access to the schema table so only one thread is able to get the regardless when multiple threads
                // try to get the schema table when it is null.  This will protect multithreaded instances from overwriting the
                // schema table if it is null for the second thread.
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();

                        // Set the table properties.
                        oTable.Name = "EJOURNAL";
                        oTable.Owner = "Budgeting";
                        oTable.CommonID = "Encumbrance";
                        oTable.ProductFamily = "Budgeting";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Budgeting.Encumbrance";
                        oTable.TableType = TableType.OPBaseTable;

                        // Define the column on the underlying database table that stores
                        // a reference to the name of the user that added a record.
                        SchemaColumn oColAddedBy = new SchemaColumn();
                        oColAddedBy.Name = "ADDBY";
                        oColAddedBy.CommonID = "AddedBy";
                        oColAddedBy.DataType = "V";
                        oColAddedBy.ParentObject = oTable;
                        oColAddedBy.Length = 30;
                        oColAddedBy.UseSearchOrder = 0;
                        oColAddedBy.ShowSearchOrder = 0;
                        oColAddedBy.DefaultValue = "";
                        oColAddedBy.HasCheckConstraint = false;

                        // Add the column to the Columns SchemaColumnCollection.
                        oTable.Columns.Add("ADDBY", oColAddedBy);


                        // Define the column on the underlying database table that stores
                        // a reference to the time stamp when a record was added.
                        SchemaColumn oColAddedDateTime = new SchemaColumn();
                        oColAddedDateTime.Name = "ADDDTTM";
                        oColAddedDateTime.CommonID = "AddedDateTime";
                        oColAddedDateTime.DataType = "T";
                        oColAddedDateTime.ParentObject = oTable;
                        oColAddedDateTime.Length = 0;
                        oColAddedDateTime.UseSearchOrder = 0;
                        oColAddedDateTime.ShowSearchOrder = 0;
                        oColAddedDateTime.DefaultValue = "GETDATE()";
                        oColAddedDateTime.HasCheckConstraint = false;

                        // Add the column to the Columns SchemaColumnCollection.
                        oTable.Columns.Add("ADDDTTM", oColAddedDateTime);


                        // Define the column on the underlying database table that stores
                        // a reference to the Adjustment Type.
                        SchemaColumn oColAdjType = new SchemaColumn();
                        oColAdjType.Name = "ADJTYPE";
                        oColAdjType.CommonID = "AdjustmentType";
                        oColAdjType.DataType = "V";
                        oColAdjType.ParentObject = oTable;
                        oColAdjType.Length = 1;
                        oColAdjType.UseSearchOrder = 0;
                        oColAdjType.ShowSearchOrder = 0;
                        oColAdjType.DefaultValue = "C" ;
                        oColAdjType.HasCheckConstraint = true;

                        // Add the column to the Columns SchemaColumnCollection.
                        oTable.Columns.Add("ADJTYPE", oColAdjType);


                        // Define the column on the underlying database table that stores
                        // a reference to the Amount.
                        SchemaColumn oColAmount = new SchemaColumn();
                        oColAmount.Name = "AMOUNT";
                        oColAmount.CommonID = "Amount";
                        oColAmount.DataType = "C";
                        oColAmount.ParentObject = oTable;
                        oColAmount.Length = 0;
                        oColAmount.UseSearchOrder = 0;
                        oColAmount.ShowSearchOrder = 0;
                        oColAmount.DefaultValue = "";
                        oColAmount.HasCheckConstraint = false;

                        // Add the column to the Columns SchemaColumnCollection.
                        oTable.Columns.Add("AMOUNT", oColAmount);


                        // Define the column on the underlying database table that stores
                        // a reference to the budget to which this encumbrance applies.
                        SchemaColumn oColBgtNo = new SchemaColumn();
                        oColBgtNo.Name = "BGTNO";
                        oColBgtNo.CommonID = "BudgetNumber";
                        oColBgtNo.DataType = "I";
                        oColBgtNo.ParentObject = oTable;
                        oColBgtNo.Length = 0;
                        oColBgtNo.UseSearchOrder = 0;
                        oColBgtNo.ShowSearchOrder = 0;
                        oColBgtNo.DefaultValue = "1";
                        oColBgtNo.HasCheckConstraint = false;
                        oColBgtNo.FKey = "Resources.BUDGETNUMBER" ;
                        oColBgtNo.FKeyAsCommonID = "Resources.BudgetNumber";
                        
                        // Column name of the childs Column that holds the foreign key name
                        oColBgtNo.FKeyColName = "BUDGETNUMBERKEY";

                        // Add the column to the Columns SchemaColumnCollection.
                        oTable.Columns.Add("BGTNO", oColBgtNo);


                        // Define the column on the underlying database table that stores a reference to the description.
                        SchemaColumn oColJrnlDesc = new SchemaColumn();
                        oColJrnlDesc.Name = "JRNLDESC";
                        oColJrnlDesc.CommonID = "Description";
                        oColJrnlDesc.DataType = "V";
                        oColJrnlDesc.ParentObject = oTable;
                        oColJrnlDesc.Length = 300;
                        oColJrnlDesc.UseSearchOrder = 0;
                        oColJrnlDesc.ShowSearchOrder = 0;
                        oColJrnlDesc.DefaultValue = "";
                        oColJrnlDesc.HasCheckConstraint = false;

                        // Add the column to the Columns SchemaColumnCollection.
                        oTable.Columns.Add("JRNLDESC", oColJrnlDesc);


                        // Define the column on the underlying database table that stores a reference to the JournalKey.
                        SchemaColumn oColJournalKey = new SchemaColumn();
                        oColJournalKey.Name = "JOURNALKEY";
                        oColJournalKey.CommonID = "JournalKey";
                        oColJournalKey.DataType = "I";
                        oColJournalKey.ParentObject = oTable;
                        oColJournalKey.Length = 0;
                        oColJournalKey.UseSearchOrder = 0;
                        oColJournalKey.ShowSearchOrder = 0;
                        oColJournalKey.DefaultValue = "" ;
                        oColJournalKey.HasCheckConstraint = false;
                        oColJournalKey.Key = "PRIMARY";
                        oColJournalKey.RefTable = "ZEQ_EJOURNAL";

                        // Add the column to the SchemaColumnCollection which contains the Keys.
                        oTable.PrimaryKeyColl.Add("JOURNALKEY");


                        // Add the column to the Columns SchemaColumnCollection.
                        oTable.Columns.Add("JOURNALKEY", oColJournalKey);


                        // Define the column on the underlying database table that stores
                        // a reference to the name of the user that last modified a record.
                        SchemaColumn oColModifiedBy = new SchemaColumn();
                        oColModifiedBy.Name = "MODBY";
                        oColModifiedBy.CommonID = "LastModifiedBy";
                        oColModifiedBy.DataType = "V";
                        oColModifiedBy.ParentObject = oTable;
                        oColModifiedBy.Length = 30;
                        oColModifiedBy.UseSearchOrder = 0;
                        oColModifiedBy.ShowSearchOrder = 0;
                        oColModifiedBy.DefaultValue = "";
                        oColModifiedBy.HasCheckConstraint = false;

                        // Add the column to the Columns SchemaColumnCollection.
                        oTable.Columns.Add("MODBY", oColModifiedBy);


                        // Define the column on the underlying database table that stores
                        // a reference to the time stamp when a record was last modified.
                        SchemaColumn oColModifiedDateTime = new SchemaColumn();
                        oColModifiedDateTime.Name = "MODDTTM";
                        oColModifiedDateTime.CommonID = "LastModifiedDateTime";
                        oColModifiedDateTime.DataType = "T";
                        oColModifiedDateTime.ParentObject = oTable;
                        oColModifiedDateTime.Length = 0;
                        oColModifiedDateTime.UseSearchOrder = 0;
                        oColModifiedDateTime.ShowSearchOrder = 0;
                        oColModifiedDateTime.DefaultValue = "";
                        oColModifiedDateTime.HasCheckConstraint = false;

                        // Add the column to the Columns SchemaColumnCollection.
                        oTable.Columns.Add("MODDTTM", oColModifiedDateTime);


                        // Define the column on the underlying database table that stores
                        // a reference to the origin.
                        SchemaColumn oColOrigin = new SchemaColumn();
                        oColOrigin.Name = "ORIGIN";
                        oColOrigin.CommonID = "Origin";
                        oColOrigin.DataType = "V";
                        oColOrigin.ParentObject = oTable;
                        oColOrigin.Length = 1;
                        oColOrigin.UseSearchOrder = 0;
                        oColOrigin.ShowSearchOrder = 0;
                        oColOrigin.DefaultValue = "";
                        oColOrigin.HasCheckConstraint = true;

                        // Add the column to the Columns SchemaColumnCollection.
                        oTable.Columns.Add("ORIGIN", oColOrigin);


                        // Define the column on the underlying database table that stores
                        // a reference to the transaction number.
                        SchemaColumn oColTrnNo = new SchemaColumn();
                        oColTrnNo.Name = "TRNNO";
                        oColTrnNo.CommonID = "TransactionNumber";
                        oColTrnNo.DataType = "I";
                        oColTrnNo.ParentObject = oTable;
                        oColTrnNo.Length = 0;
                        oColTrnNo.UseSearchOrder = 0;
                        oColTrnNo.ShowSearchOrder = 0;
                        oColTrnNo.DefaultValue = "";
                        oColTrnNo.HasCheckConstraint = false;

                        // Add the column to the Columns SchemaColumnCollection.
                        oTable.Columns.Add("TRNNO", oColTrnNo);

                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;

            return retval;
        }

        /// <summary>Gets the actual table name for child collections which are
        /// contained in the requested commonid.  If the collection is part of
        /// the same inheritence chain, we need to return the table on which that
        /// collection is stored.
        /// </summary>
        /// <param name="sFKCommonID">Common ID for child collection.</param>
        /// <returns>The table name on which the child collection is stored or
        /// null if the collection isn't part of the same inheritence chain.
        /// </returns>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public new static System.String GetTableNameOfChildCollection(System.String sFKCommonID)
        {
            // all child collections exist on their own properties, thus none are stored on this table
            return null;
        }

        /// <summary>Appends the parent class columns to the schema for this
        /// object, then passes the metadata on to the base object for handling.
        /// </summary>
        /// <param name="oTable">Table schema to get.</param>
        /// <returns>Success.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result retval = Result.Success;
            oTable = null;
            retval = Budgeting.EncumbranceBase.GetSchemaTable(out oTable);

            if (retval.IsSuccess)
            {
                retval = this.AppendParentClassColumnsToSchema(ref oTable);
            }

            return retval;
        }

        /// <summary>
        /// Sets the value of the named data element.
        /// </summary>
        /// <param name="name">The name of the data element.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>Success if the value is correct, error otherwise.</returns>
        public override Result SetDataValue(System.String name, System.Object value)
        {
            Result retval = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    // Autoload current committed data values if necessary.
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        if ((System.String)value != _encumbranceBaseData.ADDBY)
                        {
                            _encumbranceBaseData.SetDirty("ADDBY");
                            _encumbranceBaseData.ADDBY = (System.String)value;

                            // Fire the property changed delegate.
                            this.InternalOnPropertyChanged("ADDBY", _encumbranceBaseData.ADDBY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _encumbranceBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _encumbranceBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else retval = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.BadData, this.LoadLocalString("Component_ErrorInvalidValue", new System.String[] { name, "System.String", System.Convert.ToString(value) }));
                    break;

                case "ADDDTTM":
                    // Autoload current committed data values if necessary.
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _encumbranceBaseData.ADDDTTM)
                        {
                            _encumbranceBaseData.SetDirty("ADDDTTM");
                            _encumbranceBaseData.ADDDTTM = (System.DateTime)value;

                            // Fire the property changed delegate.
                            this.InternalOnPropertyChanged("ADDDTTM", _encumbranceBaseData.ADDDTTM);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _encumbranceBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _encumbranceBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else retval = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.BadData, this.LoadLocalString("Component_ErrorInvalidValue", new System.String[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;

                case "ADJTYPE":
                    // Autoload current committed data values if necessary.
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is Welririx.Budgeting.AdjustmentType)
                    {
                        this.SetProperty("AdjustmentType", value);
                    }
                    else if (value is System.String)
                    {
                        if ((System.String)value != _encumbranceBaseData.ADJTYPE)
                        {
                            _encumbranceBaseData.SetDirty("ADJTYPE");
                            _encumbranceBaseData.ADJTYPE = (System.String)value;

                            // Fire the property changed delegate.
                            this.InternalOnPropertyChanged("ADJTYPE", _encumbranceBaseData.ADJTYPE);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _encumbranceBaseData.SetNull("ADJTYPE");
                        }
                        else
                        {
                            _encumbranceBaseData.SetNotNull("ADJTYPE");
                        }
                    }
                    else retval = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.BadData, this.LoadLocalString("Component_ErrorInvalidValue", new System.String[] { name, "System.String", System.Convert.ToString(value) }));
                    break;

                case "AMOUNT":
                    // Autoload current committed data values if necessary.
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Decimal)
                    {
                        if ((System.Decimal)value != _encumbranceBaseData.AMOUNT)
                        {
                            _encumbranceBaseData.SetDirty("AMOUNT");
                            _encumbranceBaseData.AMOUNT = Math.Round((System.Decimal)value, 4);

                            // Fire the property changed delegate.
                            this.InternalOnPropertyChanged("AMOUNT", _encumbranceBaseData.AMOUNT);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _encumbranceBaseData.SetNull("AMOUNT");
                        }
                        else
                        {
                            _encumbranceBaseData.SetNotNull("AMOUNT");
                        }
                    }
                    else retval = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.BadData, this.LoadLocalString("Component_ErrorInvalidValue", new System.String[] { name, "System.Decimal", System.Convert.ToString(value) }));
                    break;

                case "BGTNO":
                    // Autoload current committed data values if necessary.
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _encumbranceBaseData.BGTNO)
                        {
                            _encumbranceBaseData.SetDirty("BGTNO");
                            _encumbranceBaseData.BGTNO = (System.Int32)value;

                            // Fire the property changed delegate.
                            this.InternalOnPropertyChanged("BGTNO", _encumbranceBaseData.BGTNO);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _encumbranceBaseData.SetNull("BGTNO");
                        }
                        else
                        {
                            _encumbranceBaseData.SetNotNull("BGTNO");
                        }
                    }
                    else retval = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.BadData, this.LoadLocalString("Component_ErrorInvalidValue", new System.String[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;

                case "JOURNALKEY":
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _encumbranceBaseData.JOURNALKEY)
                        {
                            _encumbranceBaseData.SetDirty("JOURNALKEY");

                            // if you have to change the key then we are forced into the position of invalidating the component and
                            // requiring a load to make sure the data is all correct
                            IsValid = false;
                            IsLoaded = false;

                            _encumbranceBaseData.JOURNALKEY = (System.Int32)value;

                            this.NotifyParent();

                            // Fire the property changed delegate.
                            this.InternalOnPropertyChanged("JOURNALKEY", _encumbranceBaseData.JOURNALKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _encumbranceBaseData.SetNull("JOURNALKEY");
                        }
                        else
                        {
                            _encumbranceBaseData.SetNotNull("JOURNALKEY");
                        }
                    }
                    else retval = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.BadData, this.LoadLocalString("Component_ErrorInvalidValue", new System.String[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;

                case "JRNLDESC":
                    // Autoload current committed data values if necessary.
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        if ((System.String)value != _encumbranceBaseData.JRNLDESC)
                        {
                            _encumbranceBaseData.SetDirty("JRNLDESC");
                            _encumbranceBaseData.JRNLDESC = (System.String)value;

                            // Fire the property changed delegate.
                            this.InternalOnPropertyChanged("JRNLDESC", _encumbranceBaseData.JRNLDESC);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _encumbranceBaseData.SetNull("JRNLDESC");
                        }
                        else
                        {
                            _encumbranceBaseData.SetNotNull("JRNLDESC");
                        }
                    }
                    else retval = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.BadData, this.LoadLocalString("Component_ErrorInvalidValue", new System.String[] { name, "System.String", System.Convert.ToString(value) }));
                    break;

                case "MODBY":
                    // Autoload current committed data values if necessary.
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        if ((System.String)value != _encumbranceBaseData.MODBY)
                        {
                            _encumbranceBaseData.SetDirty("MODBY");
                            _encumbranceBaseData.MODBY = (System.String)value;

                            // Fire the property changed delegate.
                            this.InternalOnPropertyChanged("MODBY", _encumbranceBaseData.MODBY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _encumbranceBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _encumbranceBaseData.SetNotNull("MODBY");
                        }
                    }
                    else retval = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.BadData, this.LoadLocalString("Component_ErrorInvalidValue", new System.String[] { name, "System.String", System.Convert.ToString(value) }));
                    break;

                case "MODDTTM":
                    // Autoload current committed data values if necessary.
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _encumbranceBaseData.MODDTTM)
                        {
                            _encumbranceBaseData.SetDirty("MODDTTM");
                            _encumbranceBaseData.MODDTTM = (System.DateTime)value;

                            // Fire the property changed delegate.
                            this.InternalOnPropertyChanged("MODDTTM", _encumbranceBaseData.MODDTTM);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _encumbranceBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _encumbranceBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else retval = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.BadData, this.LoadLocalString("Component_ErrorInvalidValue", new System.String[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;

                case "ORIGIN":
                    // Autoload current committed data values if necessary.
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is Welririx.Budgeting.JournalOrigin)
                    {
                        this.SetProperty("Origin", value);
                    }
                    else if (value is System.String)
                    {
                        if ((System.String)value != _encumbranceBaseData.ORIGIN)
                        {
                            _encumbranceBaseData.SetDirty("ORIGIN");
                            _encumbranceBaseData.ORIGIN = (System.String)value;

                            // Fire the property changed delegate.
                            this.InternalOnPropertyChanged("ORIGIN", _encumbranceBaseData.ORIGIN);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _encumbranceBaseData.SetNull("ORIGIN");
                        }
                        else
                        {
                            _encumbranceBaseData.SetNotNull("ORIGIN");
                        }
                    }
                    else retval = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.BadData, this.LoadLocalString("Component_ErrorInvalidValue", new System.String[] { name, "System.String", System.Convert.ToString(value) }));
                    break;

                case "TRNNO":
                    // Autoload current committed data values if necessary.
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _encumbranceBaseData.TRNNO)
                        {
                            _encumbranceBaseData.SetDirty("TRNNO");
                            _encumbranceBaseData.TRNNO = (System.Int32)value;

                            // Fire the property changed delegate.
                            this.InternalOnPropertyChanged("TRNNO", _encumbranceBaseData.TRNNO);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _encumbranceBaseData.SetNull("TRNNO");
                        }
                        else
                        {
                            _encumbranceBaseData.SetNotNull("TRNNO");
                        }
                    }
                    else retval = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.BadData, this.LoadLocalString("Component_ErrorInvalidValue", new System.String[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;

                default:
                    // the property was not found on the current class, so look up the heirarchy chain.
                    retval = base.SetDataValue(name, value);

                    break;
            }

            return retval;
        }

        /// <summary>Sets the default values for the underlying data structure.
        /// </summary>
        public override void SetDefaultValues()
        {
            _encumbranceBaseData.ADDBY = NullDefault.StringDefault;
            _encumbranceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _encumbranceBaseData.ADJTYPE = "C";
            _encumbranceBaseData.AMOUNT = NullDefault.DecimalDefault;
            _encumbranceBaseData.BGTNO = NullDefault.IntDefault;
            _encumbranceBaseData.JOURNALKEY = NullDefault.IntDefault;
            _encumbranceBaseData.JRNLDESC = NullDefault.StringDefault;
            _encumbranceBaseData.MODBY = NullDefault.StringDefault;
            _encumbranceBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _encumbranceBaseData.ORIGIN = NullDefault.StringDefault;
            _encumbranceBaseData.TRNNO = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

    }
}
