using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace Welririx.Budgeting
{
	/// <summary>
	/// This class is a description of the category database table type, and acts as an internal modeling of the 
	/// structure of this particular database table. A default implementation that will work with any database 
	/// component without modification is provided, but it is unlikely that this base will be used due to the 
	/// generation of the Category component's derived code by Component Builder
	/// (which will create a derived class as well as an ICategory interface to extend this one). 
	/// </summary>
	/// <remarks>
	/// For most Category database components, this is the base class that is used as the basis for modeling 
	/// the structure of the CategoryCollection database table type. 
	/// This derived version is part of the implementation in Welririx.Budgeting and available 
	/// for maintenance purposes. 
	/// <para>The type of database component that this base class models is a collection of components of the 
	/// BGTCAT table.</para> 
	/// <para>This class implements the database access, giving it the interface defined by the ICategoryCollection 
	/// interface that it implements, based on the ComponentCollection component type. The responsibilities of this class
	/// include: 
	/// 	<list type="bullet">
	/// 		<item>Property declaration and accessor implentation for each of the properties in the CategoryCollection database component</item>
	/// 		<item>Defintion of the actual table name to be used for database interaction</item>
	/// 		<item>Management of the column mappings and parent linkages for the underlying Category data store</item>
	/// 		<item>Serialization and Cloning</item></list></para>
	/// 	<para>Date created: 1/1/2008</para>
	/// </remarks>
    [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class CategoryCollectionBase : ComponentCollection, ICategoryCollectionBase
	{
		#region Private Member Variables

		private CategoryBase.CategoryBaseData _categoryBaseData = new CategoryBase.CategoryBaseData();

		#endregion

		#region Construction and Finalization

		/// <summary>
		/// This is the default, base class constructor that is called from all instance constructors in the concrete component derived from this type. Initializes the DBRef for this component and sets the default values for the component.
		/// </summary>
		public CategoryCollectionBase() 
			: base()
		{
			m_sTableName = "BGTCAT";
			KeyColumns.Add(new DBRef(m_sTableName, "CATKEY"));
			ParentLinkages.Add(new DBParentLinkage("BGTDFNKEY", "BGTDFNKEY", "BGTDEFN"));
			ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "CATKEY", "BGTCAT"));
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor for the CategoryCollectionBase component.
		/// </summary>
		/// <param name="info">An object that describes a graph of component objects for serialization.</param>
		/// <param name="context">A representation of the source of a graph of component objects for serialization.</param>
		public CategoryCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BGTCAT";
			KeyColumns.Add(new DBRef(m_sTableName, "CATKEY"));
			ParentLinkages.Add(new DBParentLinkage("BGTDFNKEY", "BGTDFNKEY", "BGTDEFN"));
			ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "CATKEY", "BGTCAT"));
			SetDefaultValues();		
		}
		#endregion

		#region Properties

		/// <summary>
		/// This protected static member variable is a constant that defines the moniker for the child type of component within this collection.
		/// </summary>
		protected override string ChildMoniker { get { return "Welririx.Budgeting.Category"; } }
		/// <summary>
		/// The accessor/mutator property for the BudgetDefinition of this component. 
		/// <para><b>Remarks:</b><br /> 
		/// + Size: 0<br />
		/// + Range: -2,147,483,648 to 2,147,483,647<br />
		/// + Width: 10<br />
		/// + Nullable: False</para>
		/// </summary>
		public virtual int BudgetDefinition
		{
			get
			{
				if (CanAutoLoad("BGTDFNKEY"))
				{
					LoadByKey();
				}

				return _categoryBaseData.BGTDFNKEY;
			}	
			set
			{
				if (CanAutoLoad("BGTDFNKEY"))
				{
					LoadByKey();
				}

                bool foundDirtyValue = false;

                if (_categoryBaseData.BGTDFNKEY != value)
				{
					_categoryBaseData.SetDirty("BGTDFNKEY");	
					foundDirtyValue = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_categoryBaseData.SetNull("BGTDFNKEY"); 
					_categoryBaseData.BGTDFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_categoryBaseData.SetNotNull("BGTDFNKEY");
					_categoryBaseData.BGTDFNKEY = value;					
				}

                if (foundDirtyValue)
                {
                    InternalOnPropertyChanged("BGTDFNKEY", _categoryBaseData.BGTDFNKEY);
                }
			}
		}
		/// <summary>
		/// The accessor/mutator property for the CategoryKey of this component. 
		/// <para><b>Remarks:</b><br /> 
		/// + Size: 0<br />
		/// + Range: -2,147,483,648 to 2,147,483,647<br />
		/// + Width: 10<br /></para>
		/// </summary>
		public virtual int CategoryKey
		{
			get
			{

				return _categoryBaseData.CATKEY;
			}	
			set
			{

                bool foundDirtyValue = false;
                bool foundNameAffectingDirtyValue = false;

				if (_categoryBaseData.CATKEY != value)
				{
					_categoryBaseData.SetDirty("CATKEY");
                    foundNameAffectingDirtyValue = true;
                    base.IsValid = false;
                    base.IsLoaded = false;					
                    foundDirtyValue = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_categoryBaseData.SetNull("CATKEY"); 
					_categoryBaseData.CATKEY = NullDefault.IntDefault;
				}
				else
				{
					_categoryBaseData.SetNotNull("CATKEY");
					_categoryBaseData.CATKEY = value;					
				}

                if (foundDirtyValue)
                {
                    NotifyParent();
                }
                if (foundNameAffectingDirtyValue)
                {
                    InternalOnPropertyChanged("CATKEY", _categoryBaseData.CATKEY);
                }
			}
		}
		/// <summary>
		/// The accessor/mutator property for the OwningCategory of this component. 
		/// <para><b>Remarks:</b><br /> 
		/// + Size: 0<br />
		/// + Range: -2,147,483,648 to 2,147,483,647<br />
		/// + Width: 10<br />
		/// + Nullable: True</para>
		/// This property is part of a parent/child relationship linking this component and OwningCategory to <a target="_blank" href="href=&quot;779.htm&quot;">Category</a> where it 
	    /// is considered the indicator of this parent/child association. 
		/// </summary>
		public virtual int OwningCategory
		{
			get
			{
				if (CanAutoLoad("PARENTKEY"))
				{
					LoadByKey();
				}

				return _categoryBaseData.PARENTKEY;
			}	
			set
			{
				if (CanAutoLoad("PARENTKEY"))
				{
					LoadByKey();
				}

                bool foundDirtyValue = false;

                if (_categoryBaseData.PARENTKEY != value)
				{
					_categoryBaseData.SetDirty("PARENTKEY");	
					foundDirtyValue = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_categoryBaseData.SetNull("PARENTKEY"); 
					_categoryBaseData.PARENTKEY = NullDefault.IntDefault;
				}
				else
				{
					_categoryBaseData.SetNotNull("PARENTKEY");
					_categoryBaseData.PARENTKEY = value;					
				}

                if (foundDirtyValue)
                {
                    InternalOnPropertyChanged("PARENTKEY", _categoryBaseData.PARENTKEY);
                }
			}
		}
        /// <summary>
        /// This property is a small name used to reference the licensed product. It is useful when trying to determine
        /// whether your component has a license to execute its code or if it should operate in a degraded state.
        /// </summary>
        public override string SystemLicense { get { return "Budgeting"; } }
        /// <summary>
        /// Retrieves the underlying data store of a component. It should only be called by internal classes/routines as an optimization technique that could break encapsulation.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ServerOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _categoryBaseData;
            }
        }
        #endregion

		#region Methods
		/// <summary>
		/// This method takes the name of a property as a string argument and returns the current value of that
		/// property from the underlying data store with its current value.
		/// </summary>
		/// <param name="name">The string name of the property on this object.</param>
		/// <returns>An object that represents the current value of the requested property from the underlying data store.</returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;

			switch (name.ToUpper())
			{
				case "BGTDFNKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
 
					returnValue = _categoryBaseData.BGTDFNKEY;
					break;
				case "CATKEY":
					returnValue = _categoryBaseData.CATKEY;
					break;

				case "PARENTKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
 
					returnValue = _categoryBaseData.PARENTKEY;
					break;

				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}
		/// <summary>
		/// This method is a concrete implementation of the abstract method GetSchemaTable that can be used when the
		/// table information is required, but no instance of the object type (or factory instance). 
		/// </summary>
		/// <param name="oTable">The SchemaTable object that is defined by this object's associated database structure.</param>
		/// <returns>Welririx.Core.Result as the result of this call.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return CategoryBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Interface exposed method used to return a structure of object to illustrate the structure of its
		/// underlying data store.
		/// </summary>
		/// <param name="oTable">The Table object that will define the structure of the underlying data store of this object.</param>
		/// <returns>The result of this method call.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			 oTable = null;
			return CategoryBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// This method takes the name of a property as a string argument and sets that property from the underlying 
		/// data store with its current value to the value of the object of the second argument, the 'value' argument.
		/// </summary>
		/// <param name="name">The string name of the property on this object to be set.</param>
		/// <param name="value">An object that represents the desired value to be set for the property from the underlying data store.</param>
		/// <returns>Welririx.Core.Result as the result of this call.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "BGTDFNKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
	
					if( value is int)
					{
				
						if ((int)value != _categoryBaseData.BGTDFNKEY)
						{
							_categoryBaseData.SetDirty("BGTDFNKEY");	
							_categoryBaseData.BGTDFNKEY = (int)value;
                            InternalOnPropertyChanged("BGTDFNKEY", _categoryBaseData.BGTDFNKEY);
					
						}
						if (Component.IsEmptyValue(value))
						{
							_categoryBaseData.SetNull("BGTDFNKEY");
						}
						else
						{
							_categoryBaseData.SetNotNull("BGTDFNKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "CATKEY":
	
					if( value is int)
					{
				
						if ((int)value != _categoryBaseData.CATKEY)
						{
							_categoryBaseData.SetDirty("CATKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
							_categoryBaseData.CATKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CATKEY", _categoryBaseData.CATKEY);
					
						}
						if (Component.IsEmptyValue(value))
						{
							_categoryBaseData.SetNull("CATKEY");
						}
						else
						{
							_categoryBaseData.SetNotNull("CATKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "PARENTKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
	
					if( value is int)
					{
				
						if ((int)value != _categoryBaseData.PARENTKEY)
						{
							_categoryBaseData.SetDirty("PARENTKEY");	
							_categoryBaseData.PARENTKEY = (int)value;
                            InternalOnPropertyChanged("PARENTKEY", _categoryBaseData.PARENTKEY);
					
						}
						if (Component.IsEmptyValue(value))
						{
							_categoryBaseData.SetNull("PARENTKEY");
						}
						else
						{
							_categoryBaseData.SetNotNull("PARENTKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
            
		
		/// <summary>
		/// This method is called from the constructor or an implementing class can call it at any time to set  
		/// all the values of the data store to their default values. 
		/// </summary>
		public override void SetDefaultValues()
		{
			_categoryBaseData.ADDBY = NullDefault.StringDefault;
			_categoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_categoryBaseData.BGTDFNKEY = NullDefault.IntDefault;
			_categoryBaseData.CATDESC = NullDefault.StringDefault;
			_categoryBaseData.CATID = NullDefault.StringDefault;
			_categoryBaseData.CATKEY = NullDefault.IntDefault;
			_categoryBaseData.MODBY = NullDefault.StringDefault;
			_categoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_categoryBaseData.PARENTKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
