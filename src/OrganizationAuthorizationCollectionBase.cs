using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Budgeting
{
	/// <summary>A strongly-typed collection of <see cref="OrganizationAuthorization"/> objects.</summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class OrganizationAuthorizationCollectionBase: ComponentCollection, IOrganizationAuthorizationCollectionBase
	{
		OrganizationAuthorizationBase.OrganizationAuthorizationBaseData _organizationAuthorizationBaseData = new OrganizationAuthorizationBase.OrganizationAuthorizationBaseData();

		#region Constructors
		/// <devdoc>
		/// Default constructor.
		/// </devdoc>
		public OrganizationAuthorizationCollectionBase() : base()
		{
			m_sTableName = "BGTORGAC";

			// Primary Keys
			KeyColumns.Add(new DBRef(m_sTableName, "ORGACCESSKEY"));

			// Optional Foreign Keys
			IDColumns.Add(new DBRef(m_sTableName, "BGTDFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "EMPID"));
			IDColumns.Add(new DBRef(m_sTableName, "ORGKEY"));

			ParentLinkages.Add(new DBParentLinkage("BGTDFNKEY", "BGTDFNKEY", "BGTDEFN"));
			ParentLinkages.Add(new DBParentLinkage("ORGKEY", "ORGKEY", "BGTORG"));

			this.SetDefaultValues();
		}
	
		/// <devdoc>
		///	Constructor for Serialization	
		/// </devdoc>
		public OrganizationAuthorizationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BGTORGAC";

			// Primary Keys
			KeyColumns.Add(new DBRef(m_sTableName, "ORGACCESSKEY"));

			// Optional Foreign Keys
			IDColumns.Add(new DBRef(m_sTableName, "BGTDFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "EMPID"));
			IDColumns.Add(new DBRef(m_sTableName, "ORGKEY"));

			ParentLinkages.Add(new DBParentLinkage("BGTDFNKEY", "BGTDFNKEY", "BGTDEFN"));
			ParentLinkages.Add(new DBParentLinkage("ORGKEY", "ORGKEY", "BGTORG"));

			this.SetDefaultValues();
		}
		#endregion
		
		#region Properties 
		///<summary>The child business object class name.</summary>
		override protected string ChildMoniker
		{
			get
			{
				return "Welririx.Budgeting.OrganizationAuthorization";
			}
		}

		/// <summary>Type:Integer, the Budget Name</summary>
		virtual public System.Int32 BudgetDefinition
		{
			get
			{
				if (this.CanAutoLoad("BGTDFNKEY"))
				{
					base.LoadByKey();
				}
				return _organizationAuthorizationBaseData.BGTDFNKEY;
			}
			set
			{
				if (this.CanAutoLoad("BGTDFNKEY"))
				{
					base.LoadByKey();
				}
				bool shouldRaisePropertyChanged = false;
				if( _organizationAuthorizationBaseData.BGTDFNKEY != value )
				{
					_organizationAuthorizationBaseData.SetDirty("BGTDFNKEY");
					shouldRaisePropertyChanged = true;
					base.IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						this.OrgAccessKey = NullDefault.IntDefault;//have to make sure the cursor is reprocessed for the above change
					}

				}

				
					
				if (Component.IsEmptyValue(value))
				{
					_organizationAuthorizationBaseData.SetNull("BGTDFNKEY");
					_organizationAuthorizationBaseData.BGTDFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_organizationAuthorizationBaseData.SetNotNull("BGTDFNKEY");
					_organizationAuthorizationBaseData.BGTDFNKEY = value;
				}
							
				if (shouldRaisePropertyChanged)
					this.InternalOnPropertyChanged("BGTDFNKEY", _organizationAuthorizationBaseData.BGTDFNKEY);
			}
		}
		/// <summary>Type:String, the Employee Name linked to Budget Authorization</summary>
		virtual public System.String Employee
		{
			get
			{
				if (this.CanAutoLoad("EMPID"))
				{
					base.LoadByKey();
				}
				return _organizationAuthorizationBaseData.EMPID;
			}
			set
			{
				if (this.CanAutoLoad("EMPID"))
				{
					base.LoadByKey();
				}
				bool shouldRaisePropertyChanged = false;
				if( _organizationAuthorizationBaseData.EMPID != value )
				{
					_organizationAuthorizationBaseData.SetDirty("EMPID");
					shouldRaisePropertyChanged = true;
					base.IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						this.OrgAccessKey = NullDefault.IntDefault;//have to make sure the cursor is reprocessed for the above change
					}

				}

				
					
				if (Component.IsEmptyValue(value))
				{
					_organizationAuthorizationBaseData.SetNull("EMPID");
					_organizationAuthorizationBaseData.EMPID = NullDefault.StringDefault;
				}
				else
				{
					_organizationAuthorizationBaseData.SetNotNull("EMPID");
					_organizationAuthorizationBaseData.EMPID = value;
				}
							
				if (shouldRaisePropertyChanged)
					this.InternalOnPropertyChanged("EMPID", _organizationAuthorizationBaseData.EMPID);
			}
		}
		/// <summary>Type:Integer, the unique identifier of the records</summary>
		virtual public System.Int32 OrgAccessKey
		{
			get
			{
				return _organizationAuthorizationBaseData.ORGACCESSKEY;
			}
			set
			{
				bool shouldNotify = false;
				bool shouldRaisePropertyChanged = false;
				if( _organizationAuthorizationBaseData.ORGACCESSKEY != value )
				{
					_organizationAuthorizationBaseData.SetDirty("ORGACCESSKEY");
					shouldRaisePropertyChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					shouldNotify = true;//notifying children that their parent key has changed
				}

				
					
				if (Component.IsEmptyValue(value))
				{
					_organizationAuthorizationBaseData.SetNull("ORGACCESSKEY");
					_organizationAuthorizationBaseData.ORGACCESSKEY = NullDefault.IntDefault;
				}
				else
				{
					_organizationAuthorizationBaseData.SetNotNull("ORGACCESSKEY");
					_organizationAuthorizationBaseData.ORGACCESSKEY = value;
				}
							
				if (shouldNotify)
					this.NotifyParent();
				if (shouldRaisePropertyChanged)
					this.InternalOnPropertyChanged("ORGACCESSKEY", _organizationAuthorizationBaseData.ORGACCESSKEY);
			}
		}
		/// <summary>Type:Integer, the Organization Heirarchy Key</summary>
		virtual public System.Int32 OrganizationHeirarchy
		{
			get
			{
				if (this.CanAutoLoad("ORGKEY"))
				{
					base.LoadByKey();
				}
				return _organizationAuthorizationBaseData.ORGKEY;
			}
			set
			{
				if (this.CanAutoLoad("ORGKEY"))
				{
					base.LoadByKey();
				}
				bool shouldRaisePropertyChanged = false;
				if( _organizationAuthorizationBaseData.ORGKEY != value )
				{
					_organizationAuthorizationBaseData.SetDirty("ORGKEY");
					shouldRaisePropertyChanged = true;
					base.IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						this.OrgAccessKey = NullDefault.IntDefault;//have to make sure the cursor is reprocessed for the above change
					}

				}

				
					
				if (Component.IsEmptyValue(value))
				{
					_organizationAuthorizationBaseData.SetNull("ORGKEY");
					_organizationAuthorizationBaseData.ORGKEY = NullDefault.IntDefault;
				}
				else
				{
					_organizationAuthorizationBaseData.SetNotNull("ORGKEY");
					_organizationAuthorizationBaseData.ORGKEY = value;
				}
							
				if (shouldRaisePropertyChanged)
					this.InternalOnPropertyChanged("ORGKEY", _organizationAuthorizationBaseData.ORGKEY);
			}
		}
		/// <summary>Type:String, SystemLicene override.</summary>
		public override string SystemLicense
		{
			get { return "Budgeting"; }
		}

///<summary>Returns the underlying data.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.SmartClient)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _organizationAuthorizationBaseData;
			}
		}
		#endregion
		#region Methods
		/// <summary>See <see cref="IComponent.GetDataValue"/> for more information on this method.</summary>
		override public object GetDataValue(string name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{
				case "BGTDFNKEY":
				{
					if (this.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					returnValue = _organizationAuthorizationBaseData.BGTDFNKEY;
					break;
				}
				case "EMPID":
				{
					if (this.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					returnValue = _organizationAuthorizationBaseData.EMPID;
					break;
				}
				case "ORGACCESSKEY":
				{
					returnValue = _organizationAuthorizationBaseData.ORGACCESSKEY;
					break;
				}
				case "ORGKEY":
				{
					if (this.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					returnValue = _organizationAuthorizationBaseData.ORGKEY;
					break;
				}
				default:
				{
					returnValue = base.GetDataValue(name);
					break;
				}
			}
			return returnValue;
		}
		/// <summary>[Eclipse Method] GetSchemaTable</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return OrganizationAuthorizationBase.GetSchemaTable(out oTable);
		}
		/// <summary>[Eclipse Method] GetTheSchemaTable</summary>
		override protected Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			return OrganizationAuthorizationBase.GetSchemaTable(out oTable);
		}
		/// <summary>See <see cref="IComponent.SetDataValue"/> for more information on this method.</summary>
		override public Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "BGTDFNKEY":
				{
					if (this.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _organizationAuthorizationBaseData.BGTDFNKEY)
						{
							_organizationAuthorizationBaseData.SetDirty("BGTDFNKEY");
							base.IsValid = false;
							_organizationAuthorizationBaseData.BGTDFNKEY = (System.Int32)value;
							base.InternalOnPropertyChanged("BGTDFNKEY", _organizationAuthorizationBaseData.BGTDFNKEY);
							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("ORGACCESSKEY", NullDefault.IntDefault);//have to make sure the cursor is reprocessed for the above change
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_organizationAuthorizationBaseData.SetNull("BGTDFNKEY");
						}
						else
						{
							_organizationAuthorizationBaseData.SetNotNull("BGTDFNKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[]{name, typeof(System.Int32).ToString(), Convert.ToString(value)}));
					}
					break;
				}
				case "EMPID":
				{
					if (this.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _organizationAuthorizationBaseData.EMPID)
						{
							_organizationAuthorizationBaseData.SetDirty("EMPID");
							base.IsValid = false;
							_organizationAuthorizationBaseData.EMPID = (System.String)value;
							base.InternalOnPropertyChanged("EMPID", _organizationAuthorizationBaseData.EMPID);
							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("ORGACCESSKEY", NullDefault.IntDefault);//have to make sure the cursor is reprocessed for the above change
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_organizationAuthorizationBaseData.SetNull("EMPID");
						}
						else
						{
							_organizationAuthorizationBaseData.SetNotNull("EMPID");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[]{name, typeof(System.String).ToString(), Convert.ToString(value)}));
					}
					break;
				}
				case "ORGACCESSKEY":
				{
					if (value is System.Int32)
					{
						if ((System.Int32)value != _organizationAuthorizationBaseData.ORGACCESSKEY)
						{
							_organizationAuthorizationBaseData.SetDirty("ORGACCESSKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_organizationAuthorizationBaseData.ORGACCESSKEY = (System.Int32)value;
							this.NotifyParent();//notifying children that their parent key has changed
							base.InternalOnPropertyChanged("ORGACCESSKEY", _organizationAuthorizationBaseData.ORGACCESSKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_organizationAuthorizationBaseData.SetNull("ORGACCESSKEY");
						}
						else
						{
							_organizationAuthorizationBaseData.SetNotNull("ORGACCESSKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[]{name, typeof(System.Int32).ToString(), Convert.ToString(value)}));
					}
					break;
				}
				case "ORGKEY":
				{
					if (this.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _organizationAuthorizationBaseData.ORGKEY)
						{
							_organizationAuthorizationBaseData.SetDirty("ORGKEY");
							base.IsValid = false;
							_organizationAuthorizationBaseData.ORGKEY = (System.Int32)value;
							base.InternalOnPropertyChanged("ORGKEY", _organizationAuthorizationBaseData.ORGKEY);
							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("ORGACCESSKEY", NullDefault.IntDefault);//have to make sure the cursor is reprocessed for the above change
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_organizationAuthorizationBaseData.SetNull("ORGKEY");
						}
						else
						{
							_organizationAuthorizationBaseData.SetNotNull("ORGKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[]{name, typeof(System.Int32).ToString(), Convert.ToString(value)}));
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}
		/// <summary>See <see cref="IComponent.SetDefaultValues"/> for more information on this method.</summary>
		override public void SetDefaultValues()
		{
			_organizationAuthorizationBaseData.ADDBY = NullDefault.StringDefault;
			_organizationAuthorizationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_organizationAuthorizationBaseData.BGTDFNKEY = NullDefault.IntDefault;
			_organizationAuthorizationBaseData.EMPACCESS = "V";
			_organizationAuthorizationBaseData.EMPID = NullDefault.StringDefault;
			_organizationAuthorizationBaseData.MODBY = NullDefault.StringDefault;
			_organizationAuthorizationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_organizationAuthorizationBaseData.ORGACCESSKEY = NullDefault.IntDefault;
			_organizationAuthorizationBaseData.ORGKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
