/*
 * Holds key and filter values for a set of Encumbrance rows in the EJOURNAL table, identified by
 * JOURNALKEY, in one private EncumbranceBase data record. The typed properties and the name-based
 * GetDataValue and SetDataValue all read and write that record, set its dirty and null flags, and
 * raise property-change events. Reading or writing BGTNO may first call LoadByKey. Changing
 * JOURNALKEY clears IsValid and IsLoaded and notifies the parent. Schema lookups are passed on to
 * EncumbranceBase.
 */
namespace Welririx.Budgeting
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	/// <summary>
	/// Collection Class EncumbranceCollectionBase.
	/// </summary>
	[ System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0") ]
	public class EncumbranceCollectionBase : ComponentCollection
		, IEncumbranceCollectionBase
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public EncumbranceCollectionBase()
				: base()
		{
			// The table name is set before the key column is built, because the DBRef is created
			// from m_sTableName.
			m_sTableName = "EJOURNAL";
			this.KeyColumns.Add( new DBRef( m_sTableName, "JOURNALKEY" ) );

			// The field initializer for the data record runs before this constructor body, so
			// SetDefaultValues writes into a record that already exists.
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization Constructor.
		/// </summary>
		public EncumbranceCollectionBase( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			// The serialization path repeats the same setup, so a collection built either way ends
			// up with a JOURNALKEY key column and the same default values.
			m_sTableName = "EJOURNAL";
			this.KeyColumns.Add( new DBRef( m_sTableName, "JOURNALKEY" ) );
			SetDefaultValues();
		}
		#endregion // Constructors

		#region IComponentCollection Methods

		/// <summary>
		/// Gets the moniker for type.
		/// </summary>
		/// <returns>Moniker for type.</returns>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Budgeting.Encumbrance";
			}
		}
		#endregion // IComponentCollection Methods

		#region Properties

		/// <summary>
		/// Property for BGTNO.
		/// </summary>
		public virtual int BudgetNumber
		{
			set
			{
				// When CanAutoLoad allows it, stored data is loaded first, so the comparison below
				// checks against loaded values rather than defaults.
				if ( CanAutoLoad( "BGTNO" ) )
					LoadByKey();

				bool bChanged = false;

				// Only a real change marks BGTNO dirty, but the null flag below is updated on
				// every assignment.
				if ( _encumbranceBaseData.BGTNO != value )
				{
					_encumbranceBaseData.SetDirty( "BGTNO" );
					bChanged = true;
				}

				// An empty value, as judged by IsEmptyValue, is stored as NullDefault.IntDefault
				// and flagged null.
				if ( IsEmptyValue( value ) )
				{
					_encumbranceBaseData.SetNull( "BGTNO" );
					_encumbranceBaseData.BGTNO = NullDefault.IntDefault;
				}
				else
				{
					_encumbranceBaseData.SetNotNull( "BGTNO" );
					_encumbranceBaseData.BGTNO = value;
				}

				// The event fires only when the value changed, and it carries the stored value,
				// which is the default when the input was empty.
				if ( bChanged )
					InternalOnPropertyChanged( "BGTNO", _encumbranceBaseData.BGTNO );
			}
			get
			{
				if ( CanAutoLoad( "BGTNO" ) )
					LoadByKey();

				return _encumbranceBaseData.BGTNO;
			}
		}

		/// <summary>
		/// Property for JOURNALKEY.
		/// </summary>
		public virtual int JournalKey
		{
			set
			{
				bool bChanged = false;
				bool bPropertyChanged = false;

				// A new key means data loaded for the old key no longer applies, so the valid and
				// loaded flags are cleared. The key itself never triggers an auto-load.
				if ( _encumbranceBaseData.JOURNALKEY != value )
				{
					_encumbranceBaseData.SetDirty( "JOURNALKEY" );
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;

					bChanged = true;
				}

				if ( IsEmptyValue( value ) )
				{
					_encumbranceBaseData.SetNull( "JOURNALKEY" );
					_encumbranceBaseData.JOURNALKEY = NullDefault.IntDefault;
				}
				else
				{
					_encumbranceBaseData.SetNotNull( "JOURNALKEY" );
					_encumbranceBaseData.JOURNALKEY = value;
				}

				// The parent is notified before the property-change event is raised.
				if ( bChanged )
					NotifyParent();

				if ( bPropertyChanged )
					InternalOnPropertyChanged( "JOURNALKEY", _encumbranceBaseData.JOURNALKEY );
			}
			get
			{
				return _encumbranceBaseData.JOURNALKEY;
			}
		}

		/// <summary>
		/// The SystemLicense for this component collection is "Budgeting".
		/// </summary>
		/// <value>Name of the system license.</value>
		public override string SystemLicense
		{
			get
			{
				return "Budgeting";
			}
		}
		#endregion // Properties

		#region IComponent items

		/// <summary>
		/// Underlying data store.
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.FrameworkAssembliesOnly )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// Returns the same record that the properties change, so callers see every edit
				// made through this collection.
				return _encumbranceBaseData;
			}
		}
		#endregion // IComponent items

		#region IPropertyMapInvoker members.

		/// <summary>
		/// Get the data value for a property
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <returns>value.</returns>
		public override object GetDataValue( string name )
		{
			object propValue;

			// Names are matched without regard to case, so "bgtno" and "BGTNO" take the same
			// branch. Unknown names go to the base class.
			switch ( name.ToUpper() )
			{
				case "BGTNO":
					if ( CanAutoLoad( name ) )
						LoadByKey();

					propValue = _encumbranceBaseData.BGTNO;
					break;
				case "JOURNALKEY":
					propValue = _encumbranceBaseData.JOURNALKEY;
					break;
				default:
					propValue = base.GetDataValue( name );
					break;
			}
			return propValue;
		}
		#endregion // IPropertyMapInvoker  Members

		#region ISchemaTable

		/// <summary>
		/// Gets a SchemaTable for this type.
		/// </summary>
		/// <param name="oTable">out SchemaTable</param>
		/// <returns>Result object for error handling.</returns>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			// The collection uses the same schema as the single Encumbrance component, taken from
			// EncumbranceBase.
			return Welririx.Budgeting.EncumbranceBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// Gets the SchemaTable.
		/// </summary>
		/// <param name="oTable"> SchemaTable </param>
		/// <returns>Result object for error handling.</returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return Welririx.Budgeting.EncumbranceBase.GetSchemaTable( out oTable );
		}
		#endregion


		#region IPropertyMapInvoker members.

		/// <summary>
		/// Set the data value for a given property.
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <param name="value">Value to set.</param>
		/// <returns>Result object for error handling.</returns>
		public override Result SetDataValue( string name, object value )
		{
			Result result = Result.Success;

			switch ( name.ToUpper() )
			{
				case "BGTNO":
					if ( CanAutoLoad( name ) )
						LoadByKey();

					// Only a boxed int is accepted. A long 5 or the string "5" produces
					// COMPONENT_ERROR_INVALID_VALUE and leaves the record unchanged.
					if ( value is int )
					{
						// Unlike the BudgetNumber setter, this path stores the raw value even when
						// it is empty. Only the null flag records emptiness, and it is set after
						// the change event has fired.
						if ( ( int ) value != _encumbranceBaseData.BGTNO )
						{
							_encumbranceBaseData.SetDirty( "BGTNO" );
							_encumbranceBaseData.BGTNO = ( int ) value;
							InternalOnPropertyChanged( "BGTNO", _encumbranceBaseData.BGTNO );
						}

						if ( IsEmptyValue( value ) )
							_encumbranceBaseData.SetNull( "BGTNO" );
						else
							_encumbranceBaseData.SetNotNull( "BGTNO" );

					}
					else
						result = new Result( ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );

					break;

				case "JOURNALKEY":

					if ( value is int )
					{
						// On a change, the steps run in this order: mark dirty, clear the valid
						// and loaded flags, store the value, notify the parent, then raise the
						// event.
						if ( ( int ) value != _encumbranceBaseData.JOURNALKEY )
						{
							_encumbranceBaseData.SetDirty( "JOURNALKEY" );
							IsValid = false;
							IsLoaded = false;
							_encumbranceBaseData.JOURNALKEY = ( int ) value;
							NotifyParent();
							InternalOnPropertyChanged( "JOURNALKEY", _encumbranceBaseData.JOURNALKEY );
						}

						if ( IsEmptyValue( value ) )
							_encumbranceBaseData.SetNull( "JOURNALKEY" );
						else
							_encumbranceBaseData.SetNotNull( "JOURNALKEY" );

					}
					else
						result = new Result( ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );

					break;

				default:
					result = base.SetDataValue( name, value );
					break;
			}
			return result;
		}
		#endregion // IPropertyMapInvoker members.

		#region Private Data and Local Methods

		/// <summary>
		/// This one record backs the properties, the name-based accessors and UnderlyingDataStore.
		/// </summary>
		private EncumbranceBase.EncumbranceBaseData _encumbranceBaseData = new EncumbranceBase.EncumbranceBaseData();

		/// <summary>
		/// Sets the Default values for the Properties.
		/// </summary>
		public override void SetDefaultValues()
		{
			_encumbranceBaseData.ADDBY = NullDefault.StringDefault;
			_encumbranceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			// ADJTYPE is the only field given a non-null default, "C". The other fields are reset
			// to NullDefault values, and base defaults are applied last.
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
		#endregion // Private Data and Local Methods
	}
}
