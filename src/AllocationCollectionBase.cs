using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Security.Policy;
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Budgeting
{
	#region Class - AllocationCollectionBase
	/// <summary>
	/// Declaration of the AllocationCollectionBase class that represents the Business Service component for Allocation.
	/// </summary>

	// *** Start Sequence of Class Attributes ***

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]

	// *** End Sequence of Class Attributes ***

	public class AllocationCollectionBase : ComponentCollection, IAllocationCollectionBase
	{
		#region Class and File Scope Constants
		#endregion

		#region Data Storage Members

		private AllocationBase.AllocationBaseData _allocationBaseData = new AllocationBase.AllocationBaseData();
		#endregion

 
		#region Methods and Properties
		/// <summary>
		/// Creates a new AllocationCollectionBase instance.
		/// </summary>
		public AllocationCollectionBase()
		{
			m_sTableName = "BGTALLOC";
			KeyColumns.Add( new DBRef( m_sTableName, "ALLOCKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "CATKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "ORGKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "CATKEY", "CATKEY", "BGTCAT" ) );
			ParentLinkages.Add( new DBParentLinkage( "BGTDFNKEY", "BGTDFNKEY", "BGTDEFN" ) );
			ParentLinkages.Add( new DBParentLinkage( "ORGKEY", "ORGKEY", "BGTORG" ) );

			SetDefaultValues();

			#region Additional User Code
			#endregion

		}

		/// <summary>
		/// Creates a new AllocationCollectionBase instance.
		/// </summary>
		/// <param name="info">
		/// A SerializationInfo object that contains the data required to
		/// serialize the new AllocationCollectionBase instance.
		/// </param>
		/// <param name="context">
		/// A StreamingContext object that contains the source and destination
		/// of the serialized data for the new AllocationCollectionBase instance.
		/// </param>
		public AllocationCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			m_sTableName = "BGTALLOC";
			KeyColumns.Add( new DBRef( m_sTableName, "ALLOCKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "CATKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "ORGKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "CATKEY", "CATKEY", "BGTCAT" ) );
			ParentLinkages.Add( new DBParentLinkage( "BGTDFNKEY", "BGTDFNKEY", "BGTDEFN" ) );
			ParentLinkages.Add( new DBParentLinkage( "ORGKEY", "ORGKEY", "BGTORG" ) );
			SetDefaultValues();
		}

		#region Additional User Code
		#endregion

		/// <summary>
		/// Component moniker value.
		/// </summary>
		protected override string ChildMoniker { get { return "Welririx.Budgeting.Allocation"; } }

		/// <summary>
		/// Gets or sets the AllocationKey value.
		/// </summary>
		public virtual System.Int32 AllocationKey
		{
			get { return _allocationBaseData.ALLOCKEY; }
            set
            {
                bool blnNotify = false;
                bool blnFire = false;

                if (_allocationBaseData.ALLOCKEY != value)
                {
                    _allocationBaseData.SetDirty("ALLOCKEY");
                    blnFire = true;
                    IsValid = false;
                    IsLoaded = false;
                    blnNotify = true;
                }
                if ( Component.IsEmptyValue( value ))
                {
                    _allocationBaseData.SetNull( "ALLOCKEY" );
                    _allocationBaseData.ALLOCKEY = NullDefault.IntDefault;				
                }
                else
                {
                    _allocationBaseData.SetNotNull( "ALLOCKEY" );
                    _allocationBaseData.ALLOCKEY = value;
                }

                if (blnNotify)
                {
                    NotifyParent();
                }
                if (blnFire)
                {
                    InternalOnPropertyChanged("ALLOCKEY", _allocationBaseData.ALLOCKEY);
                }
            }
		}

		/// <summary>
		/// Gets or sets the BudgetCategory value.
		/// </summary>
		public virtual System.Int32 BudgetCategory
		{
			get
			{
                if (CanAutoLoad("CATKEY"))
                {
                    LoadByKey();
                }

                return _allocationBaseData.CATKEY; 
            }
            set
            {
                if (CanAutoLoad("CATKEY"))
                {
                    LoadByKey();
                }

                bool blnFire = false;
                if (_allocationBaseData.CATKEY != value)
                {
                    _allocationBaseData.SetDirty("CATKEY");
                    blnFire = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        AllocationKey = NullDefault.IntDefault;
                    }
                }
                if ( Component.IsEmptyValue( value ))
                {
                    _allocationBaseData.SetNull( "CATKEY" );
                    _allocationBaseData.CATKEY = NullDefault.IntDefault;				
                }
                else
                {
                    _allocationBaseData.SetNotNull( "CATKEY" );
                    _allocationBaseData.CATKEY = value;
                }

                if (blnFire)
                {
                    InternalOnPropertyChanged("CATKEY", _allocationBaseData.CATKEY);
                }
            }
		}

		/// <summary>
		/// Gets or sets the BudgetDefinition value.
		/// </summary>
		public virtual System.Int32 BudgetDefinition
		{
			get
			{
                if (CanAutoLoad("BGTDFNKEY"))
                {
                    LoadByKey();
                }

                return _allocationBaseData.BGTDFNKEY; 
            }
            set
            {
                if (CanAutoLoad("BGTDFNKEY"))
                {
                    LoadByKey();
                }

                bool blnFire = false;
                if (_allocationBaseData.BGTDFNKEY != value)
                {

                    _allocationBaseData.SetDirty("BGTDFNKEY");
                    blnFire = true;
                }
                if ( Component.IsEmptyValue( value ))
                {
                    _allocationBaseData.SetNull( "BGTDFNKEY" );
                    _allocationBaseData.BGTDFNKEY = NullDefault.IntDefault;				
                }
                else
                {
                    _allocationBaseData.SetNotNull( "BGTDFNKEY" );
                    _allocationBaseData.BGTDFNKEY = value;
                }

                if (blnFire)
                {
                    InternalOnPropertyChanged("BGTDFNKEY", _allocationBaseData.BGTDFNKEY);
                }
            }
		}

		/// <summary>
		/// Gets or sets the Employee value.
		/// </summary>
		public virtual System.String Employee
		{
			get
			{
                if (CanAutoLoad("EMPID"))
                {
                    LoadByKey();
                }

                return _allocationBaseData.EMPID; 
            }
            set
            {
                if (CanAutoLoad("EMPID"))
                {
                    LoadByKey();
                }

                bool blnFire = false;
                if (_allocationBaseData.EMPID != value)
                {

                    _allocationBaseData.SetDirty("EMPID");
                    blnFire = true;
                }
                if ( Component.IsEmptyValue( value ))
                {
                    _allocationBaseData.SetNull( "EMPID" );
                    _allocationBaseData.EMPID = NullDefault.StringDefault;				
                }
                else
                {
                    _allocationBaseData.SetNotNull( "EMPID" );
                    _allocationBaseData.EMPID = value;
                }

                if (blnFire)
                {
                    InternalOnPropertyChanged("EMPID", _allocationBaseData.EMPID);
                }
            }
		}

		/// <summary>
		/// Gets or sets the OrganizationHeirarchy value.
		/// </summary>
		public virtual System.Int32 OrganizationHeirarchy
		{
			get
			{
                if (CanAutoLoad("ORGKEY"))
                {
                    LoadByKey();
                }

                return _allocationBaseData.ORGKEY; 
            }
            set
            {
                if (CanAutoLoad("ORGKEY"))
                {
                    LoadByKey();
                }

                bool blnFire = false;
                if (_allocationBaseData.ORGKEY != value)
                {
                    _allocationBaseData.SetDirty("ORGKEY");
                    blnFire = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        AllocationKey = NullDefault.IntDefault;
                    }
                }
                if ( Component.IsEmptyValue( value ))
                {
                    _allocationBaseData.SetNull( "ORGKEY" );
                    _allocationBaseData.ORGKEY = NullDefault.IntDefault;				
                }
                else
                {
                    _allocationBaseData.SetNotNull( "ORGKEY" );
                    _allocationBaseData.ORGKEY = value;
                }

                if (blnFire)
                {
                    InternalOnPropertyChanged("ORGKEY", _allocationBaseData.ORGKEY);
                }
            }
		}

		/// <summary>
		/// Gets the SystemLicense value.
		/// </summary>
        public override string SystemLicense { get { return "Budgeting"; } }

		/// <summary>
		/// Gets the underlying data storage object for this collection.
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.None )]
		public override IComponentData UnderlyingDataStore { get { return _allocationBaseData; } }

		/// <summary>
		/// Gets a named value from the component.
		/// </summary>
		/// <remarks>
		/// This method will automatically execute a load by key if one has not occured yet and
		/// the call is looking for something other than the key value of this object.
		/// </remarks>
		/// <param name="name">Name of the field to retrieve.</param>
		/// <returns>The named values or NULL.</returns>
		public override object GetDataValue(string name)
		{
			object oData = null;

			switch (name.ToUpper())
			{
				case "ALLOCKEY":
				oData = _allocationBaseData.ALLOCKEY;
					break;

				case "BGTDFNKEY":	// Budget Definition
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

				oData = _allocationBaseData.BGTDFNKEY;
					break;

				case "CATKEY":	// Budget Category
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

				oData = _allocationBaseData.CATKEY;
					break;

				case "EMPID":	// Employee
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

				oData = _allocationBaseData.EMPID;
					break;

				case "ORGKEY":	// Organization heirarchy
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

				oData = _allocationBaseData.ORGKEY;
					break;

				default:
				oData = base.GetDataValue(name);
					break;
			}

			return oData;
		}

		/// <summary>
		/// Returns the SchemaTable for this component.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AllocationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the SchemaTable for this component.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AllocationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets a named value into the component.
		/// </summary>
		/// <param name="name">The name of the field to set.</param>
		/// <param name="value">The value for the named field.</param>
		/// <returns>An instance of the result object, indicating problems encountered with setting the data.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ALLOCKEY":
					if (value is System.Int32)
					{
						if( (System.Int32)value != _allocationBaseData.ALLOCKEY )
						{
                            _allocationBaseData.SetDirty("ALLOCKEY");
							IsValid = false;
							IsLoaded = false;
							_allocationBaseData.ALLOCKEY = (System.Int32)value;

							NotifyParent();

							InternalOnPropertyChanged("ALLOCKEY", _allocationBaseData.ALLOCKEY);
						}
						
                        if ( Component.IsEmptyValue(value))
                        {
                            _allocationBaseData.SetNull( "ALLOCKEY" );
                        }
                        else
                        {
                            _allocationBaseData.SetNotNull( "ALLOCKEY" );
                        }
					}
					else
					{
						theResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;

				case "BGTDFNKEY":	// Budget Definition
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}

					if (value is System.Int32)
					{
						if( (System.Int32)value != _allocationBaseData.BGTDFNKEY )
						{
                            _allocationBaseData.SetDirty("BGTDFNKEY");
							_allocationBaseData.BGTDFNKEY = (System.Int32)value;

							InternalOnPropertyChanged("BGTDFNKEY", _allocationBaseData.BGTDFNKEY);
						}
						
                        if ( Component.IsEmptyValue(value))
                        {
                            _allocationBaseData.SetNull( "BGTDFNKEY" );
                        }
                        else
                        {
                            _allocationBaseData.SetNotNull( "BGTDFNKEY" );
                        }
					}
					else
					{
						theResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;

				case "CATKEY":	// Budget Category
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}

					if (value is System.Int32)
					{
						if( (System.Int32)value != _allocationBaseData.CATKEY )
						{
							_allocationBaseData.SetDirty("CATKEY");
							IsValid = false;
							_allocationBaseData.CATKEY = (System.Int32)value;

							InternalOnPropertyChanged("CATKEY", _allocationBaseData.CATKEY);

							if (Component.IsEmptyValue(value))
							{
								SetDataValue("ALLOCKEY", NullDefault.IntDefault);
							}
						}
						
                        if ( Component.IsEmptyValue(value))
                        {
                            _allocationBaseData.SetNull( "CATKEY" );
                        }
                        else
                        {
                            _allocationBaseData.SetNotNull( "CATKEY" );
                        }
					}
					else
					{
						theResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;

				case "EMPID":	// Employee
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}

					if (value is System.String)
					{
						if( (System.String)value != _allocationBaseData.EMPID )
						{
                            _allocationBaseData.SetDirty("EMPID");
							_allocationBaseData.EMPID = (System.String)value;

							InternalOnPropertyChanged("EMPID", _allocationBaseData.EMPID);
						}
						
                        if ( Component.IsEmptyValue(value))
                        {
                            _allocationBaseData.SetNull( "EMPID" );
                        }
                        else
                        {
                            _allocationBaseData.SetNotNull( "EMPID" );
                        }
					}
					else
					{
						theResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;

				case "ORGKEY":	// Organization heirarchy
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}

					if (value is System.Int32)
					{
						if( (System.Int32)value != _allocationBaseData.ORGKEY )
						{
							_allocationBaseData.SetDirty("ORGKEY");
							IsValid = false;
							_allocationBaseData.ORGKEY = (System.Int32)value;

							InternalOnPropertyChanged("ORGKEY", _allocationBaseData.ORGKEY);

							if (Component.IsEmptyValue(value))
							{
								SetDataValue("ALLOCKEY", NullDefault.IntDefault);
							}
						}
						
                        if ( Component.IsEmptyValue(value))
                        {
                            _allocationBaseData.SetNull( "ORGKEY" );
                        }
                        else
                        {
                            _allocationBaseData.SetNotNull( "ORGKEY" );
                        }
					}
					else
					{
						theResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;

				default:
					theResult = base.SetDataValue(name, value);
					break;
			}
			return theResult;
		}

		/// <summary>
		/// Sets the default values in the data members.
		/// </summary>
		public override void SetDefaultValues()
		{
			_allocationBaseData.ADDBY = NullDefault.StringDefault;
			_allocationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_allocationBaseData.ALLOCAMT = NullDefault.DecimalDefault;
			_allocationBaseData.ALLOCKEY = NullDefault.IntDefault;
			_allocationBaseData.BGTDFNKEY = NullDefault.IntDefault;
			_allocationBaseData.CATKEY = NullDefault.IntDefault;
			_allocationBaseData.CHNGDTTM = NullDefault.DateTimeDefault;
			_allocationBaseData.EMPID = NullDefault.StringDefault;
			_allocationBaseData.MODBY = NullDefault.StringDefault;
			_allocationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_allocationBaseData.ORGKEY = NullDefault.IntDefault;
			_allocationBaseData.REASON = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion

	}
	#endregion

}
