/*
 * Applies a job setting only after checking it against the rules in the JobPropertyItems settings
 * XML. _set finds the Option for the key and tests each Condition's Source tree against the new
 * value. If the source matches, it tests the Target tree against the current values of other
 * settings, using _checkCondition and the _check comparers. A matching target is shown in an
 * asynchronous dialog whose text comes from GetKeyString and GetKeyValueString: a question lets
 * the user accept the value along with substitute values, while a warning keeps the old value. The
 * parsed XML root _xRoot is loaded on first use by any of these three methods and then shared;
 * LoadUserInfo and SaveUserInfo exchange the expanded-section layout with the general service for
 * the logged-on user.
 */
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Xml.Linq;

namespace TalviTec.PPSP.JobProperty.Models
{
	public abstract partial class JobPropsBaseModel : PropsDialogModel, ICustomStockModel
	{
		private static readonly string HEADER_PATH = "TalviTec.PPSP.JobProperty.Views.";
		private static readonly string DEFAULT_VALUE = "DefaultValue";

		/// <summary>
		/// Fetches the saved expander layout for the current logon and reports completion through
		/// callback, which always receives true, even when nothing is loaded.
		/// </summary>
		public void LoadUserInfo( Action<bool> callback )
		{
			// Only the first device item is consulted; when it is continuous-sheet, no service
			// call is made and the callback runs at once.
			if( DeviceInfo.Items[0].IsContinuousSheet )
			{
				callback( true );
				return;
			}

			var req = new PropDict();
			req.Add( "LogonLevel" , (uint)SystemState.LogonState.CurrentLevel );
			req.Add( "LogonUser" , (string)SystemState.LogonState.CurrentUserName );
			// The callback's ret argument is ignored. JobPropsExpanderInfo is replaced only when
			// the response carries that entry, so an absent entry keeps the current layout.
			ServiceLocator.General.GetUserInfo( req , ( res , ret ) =>
			{
				if( res.Contains( "JobPropsExpanderInfo" ) )
				{
					JobPropsExpanderInfo = res.Get<PropDict>( "JobPropsExpanderInfo" );
				}
				callback( true );
			} );
		}

		/// <summary>
		/// Sends JobPropsExpanderInfo to the service under the same logon level and user name that
		/// LoadUserInfo uses, skipping the same continuous-sheet case.
		/// </summary>
		public void SaveUserInfo()
		{
			if( DeviceInfo.Items[0].IsContinuousSheet )
			{
				return;
			}

			var req = new PropDict();
			req.Add( "LogonLevel" , (uint)SystemState.LogonState.CurrentLevel );
			req.Add( "LogonUser" , (string)SystemState.LogonState.CurrentUserName );
			req.Add( "JobPropsExpanderInfo" , JobPropsExpanderInfo );
			// The reply is not examined, so a failed save goes unnoticed here.
			ServiceLocator.General.SetUserInfo( req , ( res , ret ) =>
			{
			} );
		}

		/// <summary>
		/// Sets key to val unless a configured rule finds a conflict. When a dialog is shown, the
		/// method returns before the user answers, and the value is stored only by the question
		/// dialog's OK handler.
		/// </summary>
		private void _set<T>( string key , T val )
		{
			// Every Option element read below must carry a Key attribute; reading Value on a
			// missing attribute throws.
			if( _xRoot == null )
			{
				var iRd = new ItemsReader();
				_xRoot = iRd.GetItemsSettingsRoot( "JobPropertyItems" );
			}

			foreach( var option in _xRoot.Elements( XName.Get( "Option" ) ) )
			{

				if( option.Attribute( XName.Get( "Key" ) ).Value == key )
				{
					// Each Condition is checked on its own, in document order. The first one whose
					// target conflicts decides the outcome, and later Conditions are not examined.
					foreach( var element in option.Elements( XName.Get( "Condition" ) ) )
					{
						var flg = false;
						var source = element.Element( XName.Get( "Source" ) );
						if( source != null )
						{
							// Top-level Source children act as an OR, and all of them are
							// evaluated. Source mode never records conflict entries, so inputDict
							// stays empty and is discarded.
							foreach( var condition in source.Elements() )
							{
								var inputDict = new PropArray();
								if( this._checkCondition<T>( true , condition , key , val , inputDict ) )
								{
									flg = true;
								}
							}
						}

						if( flg )
						{
							var target = element.Element( XName.Get( "Target" ) );
							if( target != null )
							{
								// Each top-level Target child is tested separately, and its
								// matching entries go into a fresh conflictionArray. The first
								// child that matches produces the dialog.
								foreach( var condition in target.Elements() )
								{
									var conflictionArray = new PropArray();
									if( this._checkCondition<T>( false , condition , key , val , conflictionArray ) )
									{
										// The first line of the message shows the setting being
										// changed with its new value, for example "[A] : [2]".
										// Lines for each conflicting setting's current value are
										// appended after it.
										var msg = String.Format( "[{0}] : [{1}]\n" , GetKeyString( key ) , GetKeyValueString<T>( key , val ) );
										var subMsg = "";
										var isSubstitution = false;
										foreach( PropDict dic in ( (object[] )conflictionArray.item ) )
										{
											// isSubstitution turns true as soon as any entry has a
											// Substitution, and it never turns back to false. One
											// substitutable entry is therefore enough to ask a
											// question instead of warning.
											var isDictSubstitution = dic.Contains( "Substitution" );
											if( !isSubstitution )
											{
												isSubstitution = isDictSubstitution;
											}
											var itemKey = dic.Get<string>( "Key" );
											var itemType = dic.Get<string>( "Type" );
											// Type selects how Current and Substitution are read.
											// Any value other than int, uint or bool is read as a
											// string.
											if( itemType == "int" )
											{
												msg += String.Format( "[{0}] : [{1}]\n" , GetKeyString( itemKey ) , GetKeyValueString<int>( itemKey , dic.Get<int>( "Current" ) ) );
												if( isDictSubstitution )
												{
													// subMsg lists only the entries that have a
													// replacement value. For example, setting B at 1
													// with Substitution 0 adds "[B] : [0]".
													subMsg += String.Format( "[{0}] : [{1}]\n" , GetKeyString( itemKey ) , GetKeyValueString<int>( itemKey , dic.Get<int>( "Substitution" ) ) );
												}
											}
											else if( itemType == "uint" )
											{
												msg += String.Format( "[{0}] : [{1}]\n" , GetKeyString( itemKey ) , GetKeyValueString<uint>( itemKey , dic.Get<uint>( "Current" ) ) );
												if( isDictSubstitution )
												{
													subMsg += String.Format( "[{0}] : [{1}]\n" , GetKeyString( itemKey ) , GetKeyValueString<uint>( itemKey , dic.Get<uint>( "Substitution" ) ) );
												}
											}
											else if( itemType == "bool" )
											{
												msg += String.Format( "[{0}] : [{1}]\n" , GetKeyString( itemKey ) , GetKeyValueString<bool>( itemKey , dic.Get<bool>( "Current" ) ) );
												if( isDictSubstitution )
												{
													subMsg += String.Format( "[{0}] : [{1}]\n" , GetKeyString( itemKey ) , GetKeyValueString<bool>( itemKey , dic.Get<bool>( "Substitution" ) ) );
												}
											}
											else
											{
												msg += String.Format( "[{0}] : [{1}]\n" , GetKeyString( itemKey ) , GetKeyValueString<string>( itemKey , dic.Get<string>( "Current" ) ) );
												if( isDictSubstitution )
												{
													subMsg += String.Format( "[{0}] : [{1}]\n" , GetKeyString( itemKey ) , GetKeyValueString<string>( itemKey , dic.Get<string>( "Substitution" ) ) );
												}
											}
										}
										if( isSubstitution )
										{
											// The settings XML may name the question resource in a
											// QuestionMsg attribute; otherwise a default key is
											// used. Either way, msg and subMsg are passed as its
											// arguments.
											var messageTag = element.Attribute( XName.Get( "QuestionMsg" ) );
											string strMessage;
											if( messageTag != null )
											{
												strMessage = messageTag.Value;
											}
											else
											{
												strMessage = "jobProps_conflict_change_question";
											}

											AsyncMessageViewBase.NotifyEventHandler handler1 = ( sender , e ) =>
											{
												var res = e.result;
												// On Yes the new value is stored first, and then each
												// substitution is applied in entry order. Entries
												// without a Substitution keep their current values.
												if( res == AsyncMessageResult.Yes )
												{
													this.Set<T>( key , val );
													foreach( PropDict dic in ( (object[] )conflictionArray.item ) )
													{
														if( dic.Contains( "Substitution" ) )
														{
															var itemKey = dic.Get<string>( "Key" );
															var itemType = dic.Get<string>( "Type" );
															if( itemType == "int" )
															{
																this.Set<int>( itemKey , dic.Get<int>( "Substitution" ) );
															}
															else if( itemType == "uint" )
															{
																this.Set<uint>( itemKey , dic.Get<uint>( "Substitution" ) );
															}
															else if( itemType == "bool" )
															{
																this.Set<bool>( itemKey , dic.Get<bool>( "Substitution" ) );
															}
															else
															{
																this.Set<string>( itemKey , dic.Get<string>( "Substitution" ) );
															}
														}
													}
												}
												else if( res == AsyncMessageResult.No )
												{
													var _key = key;
													OnPropertyChanged( _key );
												}
											};
											AsyncMessage.ShowMessageQuestion( handler1 , strMessage , new object[] { msg , subMsg } );
											return;
										}
										else
										{
											// Because val has not been stored yet, Get returns the
											// value that stays in effect. The warning shows it
											// next to the rejected change.
											var currentString = String.Format( "[{0}] : [{1}]\n" , GetKeyString( key ) , GetKeyValueString<T>( key , this.Get<T>( key ) ) );

											// WarningMsg in the XML overrides the default warning
											// resource key.
											var warningMassageTag = element.Attribute( XName.Get( "WarningMsg" ) );
											string strWarningMessage;
											if( warningMassageTag != null )
											{
												strWarningMessage = warningMassageTag.Value;
											}
											else
											{
												strWarningMessage = "jobProps_conflict_warning";
											}

											// Whatever the user answers, the key is re-announced
											// so that the UI shows the retained value again.
											AsyncMessageViewBase.NotifyEventHandler handler = ( sender , e ) =>
											{
												var _key = key;
												OnPropertyChanged( _key );
											};
											AsyncMessage.ShowWarningMessage( handler , 1 , strWarningMessage , new object[] { msg , currentString } );
											return;
										}
									}
								}

							}
						}
					}
				}
			}
			// This is reached only when no Option matches key, no source matches, or no target
			// conflicts. The value is then stored directly.
			this.Set<T>( key , val );
		}

		/// <summary>
		/// Evaluates one rule node recursively and returns whether it holds. In source mode leaves
		/// compare val and ignore any Key attribute. In target mode leaves read the setting named
		/// by Key, compare it, and on a match append a dictionary with Key, Type, Current and an
		/// optional Substitution to parentConflictArray.
		/// </summary>
		private bool _checkCondition<T>( bool isSource , XElement element , string key , T val , PropArray parentConflictArray )
		{
			// AND stops at the first false child and returns false without passing any entries up.
			// When every child holds, the collected entries are merged into the parent without
			// duplicate keys.
			if( element.Name == XName.Get( "AND" ) )
			{
				var conflictionArray = new PropArray();
				foreach( var condition in element.Elements() )
				{
					var inputDict = new PropArray();
					if( !this._checkCondition<T>( isSource , condition , key , val , inputDict ) )
					{
						return false;
					}
					if( inputDict.Length != 0 )
					{
						foreach( PropDict dic in ( (object[] )inputDict.item ) )
						{
							conflictionArray.Add<PropDict>( dic );
						}
					}
				}
				if( conflictionArray.Length != 0 )
				{
					foreach( PropDict dic in ( (object[] )conflictionArray.item ) )
					{
						this._AddConflictDict( parentConflictArray , dic );
					}
				}
				return true;
			}
			else if( element.Name == XName.Get( "OR" ) )
			{
				// OR evaluates every child without stopping early, and it merges the entries from
				// every child that holds, so all alternatives that match are reported.
				var isAnyTrue = false;
				foreach( var condition in element.Elements() )
				{
					var inputDict = new PropArray();
					if( this._checkCondition<T>( isSource , condition , key , val , inputDict ) )
					{
						isAnyTrue = true;
						if( inputDict.Length != 0 )
						{
							foreach( PropDict dic in ( (object[] )inputDict.item ) )
							{
								this._AddConflictDict( parentConflictArray , dic );
							}
						}
					}
				}
				return isAnyTrue;
			}
			else if( element.Name == XName.Get( "Equal" ) )
			{
				if( isSource )
				{
					// In source mode Equal compares the new value, whatever T is, with the Value
					// attribute.
					return this._checkEqual<T>( val , element.Attribute( XName.Get( "Value" ) ).Value );
				}
				else
				{
					var dataDict = new PropDict();
					// The Type attribute is required here and picks the accessor for the target
					// setting. Types other than string, int, uint or bool fall through to false.
					if( element.Attribute( XName.Get( "Type" ) ).Value == "string" )
					{
						var currentVal = this.Get<string>( element.Attribute( XName.Get( "Key" ) ).Value );
						if( this._checkEqual<string>( currentVal , element.Attribute( XName.Get( "Value" ) ).Value ) )
						{
							dataDict.Add<string>( "Key" , element.Attribute( XName.Get( "Key" ) ).Value );
							dataDict.Add<string>( "Type" , "string" );
							dataDict.Add<string>( "Current" , currentVal );
							if( element.Attribute( XName.Get( "Substitution" ) ) != null )
							{
								dataDict.Add<string>( "Substitution" , element.Attribute( XName.Get( "Substitution" ) ).Value );
							}
							parentConflictArray.Add<PropDict>( dataDict );
							return true;
						}
					}
					else if( element.Attribute( XName.Get( "Type" ) ).Value == "int" )
					{
						var currentVal = this.Get<int>( element.Attribute( XName.Get( "Key" ) ).Value );
						if( this._checkEqual<int>( currentVal , element.Attribute( XName.Get( "Value" ) ).Value ) )
						{
							dataDict.Add<string>( "Key" , element.Attribute( XName.Get( "Key" ) ).Value );
							dataDict.Add<string>( "Type" , "int" );
							dataDict.Add<int>( "Current" , currentVal );
							if( element.Attribute( XName.Get( "Substitution" ) ) != null )
							{
								// The Substitution text is parsed to the declared type at this
								// point, so a malformed number makes int.Parse throw while the
								// rule is being checked.
								dataDict.Add<int>( "Substitution" , int.Parse( element.Attribute( XName.Get( "Substitution" ) ).Value ) );
							}
							parentConflictArray.Add<PropDict>( dataDict );
							return true;
						}
					}
					else if( element.Attribute( XName.Get( "Type" ) ).Value == "uint" )
					{
						var currentVal = this.Get<uint>( element.Attribute( XName.Get( "Key" ) ).Value );
						if( this._checkEqual<uint>( currentVal , element.Attribute( XName.Get( "Value" ) ).Value ) )
						{
							dataDict.Add<string>( "Key" , element.Attribute( XName.Get( "Key" ) ).Value );
							dataDict.Add<string>( "Type" , "uint" );
							dataDict.Add<uint>( "Current" , currentVal );
							if( element.Attribute( XName.Get( "Substitution" ) ) != null )
							{
								dataDict.Add<uint>( "Substitution" , uint.Parse( element.Attribute( XName.Get( "Substitution" ) ).Value ) );
							}
							parentConflictArray.Add<PropDict>( dataDict );
							return true;
						}
					}
					else if( element.Attribute( XName.Get( "Type" ) ).Value == "bool" )
					{
						var currentVal = this.Get<bool>( element.Attribute( XName.Get( "Key" ) ).Value );
						if( this._checkEqual<bool>( currentVal , element.Attribute( XName.Get( "Value" ) ).Value ) )
						{
							dataDict.Add<string>( "Key" , element.Attribute( XName.Get( "Key" ) ).Value );
							dataDict.Add<string>( "Type" , "bool" );
							dataDict.Add<bool>( "Current" , currentVal );
							if( element.Attribute( XName.Get( "Substitution" ) ) != null )
							{
								dataDict.Add<bool>( "Substitution" , bool.Parse( element.Attribute( XName.Get( "Substitution" ) ).Value ) );
							}
							parentConflictArray.Add<PropDict>( dataDict );
							return true;
						}
					}
					// This is reached when the current value does not match or the type is not
					// handled; nothing is appended in that case.
					return false;
				}
			}
			else if( element.Name == XName.Get( "EqualRange" ) )
			{
				if( isSource )
				{
					return this._checkEqualRange<T>( val , element.Attribute( XName.Get( "Min" ) ).Value , element.Attribute( XName.Get( "Max" ) ).Value );
				}
				else
				{
					// In target mode EqualRange handles only int and uint settings. Any other Type
					// returns false and records no conflict.
					if( element.Attribute( XName.Get( "Type" ) ).Value == "int" )
					{
						var currentVal = this.Get<int>( element.Attribute( XName.Get( "Key" ) ).Value );
						if( this._checkEqualRange<int>( currentVal , element.Attribute( XName.Get( "Min" ) ).Value , element.Attribute( XName.Get( "Max" ) ).Value ) )
						{
							var dataDict = new PropDict();
							dataDict.Add<string>( "Key" , element.Attribute( XName.Get( "Key" ) ).Value );
							dataDict.Add<string>( "Type" , "int" );
							dataDict.Add<int>( "Current" , currentVal );
							if( element.Attribute( XName.Get( "Substitution" ) ) != null )
							{
								dataDict.Add<int>( "Substitution" , int.Parse( element.Attribute( XName.Get( "Substitution" ) ).Value ) );
							}
							parentConflictArray.Add<PropDict>( dataDict );
							return true;
						}
					}
					else if( element.Attribute( XName.Get( "Type" ) ).Value == "uint" )
					{
						var currentVal = this.Get<uint>( element.Attribute( XName.Get( "Key" ) ).Value );
						if( this._checkEqualRange<uint>( currentVal , element.Attribute( XName.Get( "Min" ) ).Value , element.Attribute( XName.Get( "Max" ) ).Value ) )
						{
							var dataDict = new PropDict();
							dataDict.Add<string>( "Key" , element.Attribute( XName.Get( "Key" ) ).Value );
							dataDict.Add<string>( "Type" , "uint" );
							dataDict.Add<uint>( "Current" , currentVal );
							if( element.Attribute( XName.Get( "Substitution" ) ) != null )
							{
								dataDict.Add<uint>( "Substitution" , uint.Parse( element.Attribute( XName.Get( "Substitution" ) ).Value ) );
							}
							parentConflictArray.Add<PropDict>( dataDict );
							return true;
						}
					}
					return false;
				}
			}
			else if( element.Name == XName.Get( "NotEqual" ) )
			{
				if( isSource )
				{
					// In source mode NotEqual is true when the new value differs from Value. It is
					// false when Value cannot be parsed as the value's type.
					return this._checkNotEqual<T>( val , element.Attribute( XName.Get( "Value" ) ).Value );
				}
				else
				{
					var dataDict = new PropDict();
					if( element.Attribute( XName.Get( "Type" ) ).Value == "string" )
					{
						var currentVal = this.Get<string>( element.Attribute( XName.Get( "Key" ) ).Value );
						if( this._checkNotEqual<string>( currentVal , element.Attribute( XName.Get( "Value" ) ).Value ) )
						{
							dataDict.Add<string>( "Key" , element.Attribute( XName.Get( "Key" ) ).Value );
							dataDict.Add<string>( "Type" , "string" );
							dataDict.Add<string>( "Current" , currentVal );
							if( element.Attribute( XName.Get( "Substitution" ) ) != null )
							{
								dataDict.Add<string>( "Substitution" , element.Attribute( XName.Get( "Substitution" ) ).Value );
							}
							parentConflictArray.Add<PropDict>( dataDict );
							return true;
						}
					}
					else if( element.Attribute( XName.Get( "Type" ) ).Value == "int" )
					{
						var currentVal = this.Get<int>( element.Attribute( XName.Get( "Key" ) ).Value );
						if( this._checkNotEqual<int>( currentVal , element.Attribute( XName.Get( "Value" ) ).Value ) )
						{
							dataDict.Add<string>( "Key" , element.Attribute( XName.Get( "Key" ) ).Value );
							dataDict.Add<string>( "Type" , "int" );
							dataDict.Add<int>( "Current" , currentVal );
							if( element.Attribute( XName.Get( "Substitution" ) ) != null )
							{
								dataDict.Add<int>( "Substitution" , int.Parse( element.Attribute( XName.Get( "Substitution" ) ).Value ) );
							}
							parentConflictArray.Add<PropDict>( dataDict );
							return true;
						}
					}
					else if( element.Attribute( XName.Get( "Type" ) ).Value == "uint" )
					{
						var currentVal = this.Get<uint>( element.Attribute( XName.Get( "Key" ) ).Value );
						if( this._checkNotEqual<uint>( currentVal , element.Attribute( XName.Get( "Value" ) ).Value ) )
						{
							dataDict.Add<string>( "Key" , element.Attribute( XName.Get( "Key" ) ).Value );
							dataDict.Add<string>( "Type" , "uint" );
							dataDict.Add<uint>( "Current" , currentVal );
							if( element.Attribute( XName.Get( "Substitution" ) ) != null )
							{
								dataDict.Add<uint>( "Substitution" , uint.Parse( element.Attribute( XName.Get( "Substitution" ) ).Value ) );
							}
							parentConflictArray.Add<PropDict>( dataDict );
							return true;
						}
					}
					else if( element.Attribute( XName.Get( "Type" ) ).Value == "bool" )
					{
						var currentVal = this.Get<bool>( element.Attribute( XName.Get( "Key" ) ).Value );
						if( this._checkNotEqual<bool>( currentVal , element.Attribute( XName.Get( "Value" ) ).Value ) )
						{
							dataDict.Add<string>( "Key" , element.Attribute( XName.Get( "Key" ) ).Value );
							dataDict.Add<string>( "Type" , "bool" );
							dataDict.Add<bool>( "Current" , currentVal );
							if( element.Attribute( XName.Get( "Substitution" ) ) != null )
							{
								dataDict.Add<bool>( "Substitution" , bool.Parse( element.Attribute( XName.Get( "Substitution" ) ).Value ) );
							}
							parentConflictArray.Add<PropDict>( dataDict );
							return true;
						}
					}
					return false;
				}
			}
			else if( element.Name == XName.Get( "NotEqualRange" ) )
			{
				if( isSource )
				{
					return this._checkNotEqualRange<T>( val , element.Attribute( XName.Get( "Min" ) ).Value , element.Attribute( XName.Get( "Max" ) ).Value );
				}
				else
				{
					// Like EqualRange, target mode here supports only int and uint settings.
					if( element.Attribute( XName.Get( "Type" ) ).Value == "int" )
					{
						var currentVal = this.Get<int>( element.Attribute( XName.Get( "Key" ) ).Value );
						if( this._checkNotEqualRange<int>( currentVal , element.Attribute( XName.Get( "Min" ) ).Value , element.Attribute( XName.Get( "Max" ) ).Value ) )
						{
							var dataDict = new PropDict();
							dataDict.Add<string>( "Key" , element.Attribute( XName.Get( "Key" ) ).Value );
							dataDict.Add<string>( "Type" , "int" );
							dataDict.Add<int>( "Current" , currentVal );
							if( element.Attribute( XName.Get( "Substitution" ) ) != null )
							{
								dataDict.Add<int>( "Substitution" , int.Parse( element.Attribute( XName.Get( "Substitution" ) ).Value ) );
							}
							parentConflictArray.Add<PropDict>( dataDict );
							return true;
						}
					}
					else if( element.Attribute( XName.Get( "Type" ) ).Value == "uint" )
					{
						var currentVal = this.Get<uint>( element.Attribute( XName.Get( "Key" ) ).Value );
						if( this._checkNotEqualRange<uint>( currentVal , element.Attribute( XName.Get( "Min" ) ).Value , element.Attribute( XName.Get( "Max" ) ).Value ) )
						{
							var dataDict = new PropDict();
							dataDict.Add<string>( "Key" , element.Attribute( XName.Get( "Key" ) ).Value );
							dataDict.Add<string>( "Type" , "uint" );
							dataDict.Add<uint>( "Current" , currentVal );
							if( element.Attribute( XName.Get( "Substitution" ) ) != null )
							{
								dataDict.Add<uint>( "Substitution" , uint.Parse( element.Attribute( XName.Get( "Substitution" ) ).Value ) );
							}
							parentConflictArray.Add<PropDict>( dataDict );
							return true;
						}
					}
					return false;
				}
			}
			// An element name that is not recognised never matches, so it makes an enclosing AND
			// fail and adds nothing to an OR.
			return false;
		}

		/// <summary>
		/// Compares according to the runtime type of val1, which must be non-null because GetType
		/// is called on it. For any type other than string, int, uint or bool the result is false.
		/// </summary>
		private bool _checkEqual<T>( T val1 , string val2 )
		{
			if( val1.GetType() == typeof( string ) )
			{
				return val1.ToString() == val2;
			}
			else if( val1.GetType() == typeof( int ) )
			{
				int result;
				// For example, val1 3 with val2 "3" gives true, while val2 "abc" gives false
				// because TryParse fails first.
				return int.TryParse( val2 , out result ) && int.Parse( val1.ToString() ) == result;
			}
			else if( val1.GetType() == typeof( uint ) )
			{
				uint result;
				return uint.TryParse( val2 , out result ) && uint.Parse( val1.ToString() ) == result;
			}
			else if( val1.GetType() == typeof( bool ) )
			{
				bool result;
				return bool.TryParse( val2 , out result ) && bool.Parse( val1.ToString() ) == result;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// This is not the negation of _checkEqual: for numbers and bools, unparseable text yields
		/// false from both methods.
		/// </summary>
		private bool _checkNotEqual<T>( T val1 , string val2 )
		{
			if( val1.GetType() == typeof( string ) )
			{
				return val1.ToString() != val2;
			}
			else if( val1.GetType() == typeof( int ) )
			{
				int result;
				// For example, val1 5 with "7" gives true and with "x" gives false. Strings use
				// plain ordinal inequality.
				return int.TryParse( val2 , out result ) && !( int.Parse( val1.ToString() ) == result );
			}
			else if( val1.GetType() == typeof( uint ) )
			{
				uint result;
				return uint.TryParse( val2 , out result ) && !( uint.Parse( val1.ToString() ) == result );
			}
			else if( val1.GetType() == typeof( bool ) )
			{
				bool result;
				return bool.TryParse( val2 , out result ) && !( bool.Parse( val1.ToString() ) == result );
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Everything is parsed as int, so a uint above int.MaxValue, a bool or a non-numeric
		/// string never falls in range.
		/// </summary>
		private bool _checkEqualRange<T>( T valString , string MinString , string MaxString )
		{
			int val;
			int Min;
			int Max;
			// The bounds are inclusive: with Min "1" and Max "10", a value of 10 gives true and 11
			// gives false.
			return int.TryParse( valString.ToString() , out val ) && int.TryParse( MinString.ToString() , out Min ) && int.TryParse( MaxString.ToString() , out Max ) && ( Min <= val && val <= Max );
		}

		private bool _checkNotEqualRange<T>( T valString , string MinString , string MaxString )
		{
			int val;
			int Min;
			int Max;
			// With Min "1" and Max "10", a value of 0 or 11 gives true. Any unparseable input
			// gives false, the same result as _checkEqualRange.
			return int.TryParse( valString.ToString() , out val ) && int.TryParse( MinString.ToString() , out Min ) && int.TryParse( MaxString.ToString() , out Max ) && ( Min > val || val > Max );
		}

		/// <summary>
		/// Finds the display label of a setting through its Option's Resource attribute, or returns
		/// an empty string when no Option has this key.
		/// </summary>
		public string GetKeyString( string key )
		{
			if( _xRoot == null )
			{
				var iRd = new ItemsReader();
				_xRoot = iRd.GetItemsSettingsRoot( "JobPropertyItems" );
			}
			foreach( var option in _xRoot.Elements( XName.Get( "Option" ) ) )
			{
				if( option.Attribute( XName.Get( "Key" ) ).Value == key )
				{
					char[] delimiterChar = { ' ' , ':' };
					// The Resource attribute has the form "Table.Entry", and _getResourceSting
					// resolves it.
					var resource = _getResourceSting( option.Attribute( XName.Get( "Resource" ) ).Value.Split( '.' ) );

					// Trailing spaces and colons are removed, so a label stored as "Copies : " is
					// shown as "Copies".
					return resource.TrimEnd( delimiterChar );
				}
			}
			return "";
		}

		/// <summary>
		/// Turns a value into display text. It looks first for a matching Enum item, then uses on
		/// or off text for bool values, and finally falls back to the value's ToString.
		/// </summary>
		public string GetKeyValueString<T>( string key , T value )
		{
			if( _xRoot == null )
			{
				var iRd = new ItemsReader();
				_xRoot = iRd.GetItemsSettingsRoot( "JobPropertyItems" );
			}
			foreach( var option in _xRoot.Elements( XName.Get( "Option" ) ) )
			{
				if( option.Attribute( XName.Get( "Key" ) ).Value == key )
				{
					var enumItems = option.Element( XName.Get( "Enum" ) );
					if( enumItems != null )
					{
						foreach( var item in enumItems.Elements( XName.Get( "Item" ) ) )
						{
							// Matching is done on the ToString form of the value, so Item Value
							// attributes must be written exactly as the value prints, for example
							// "3" or "True".
							if( item.Attribute( XName.Get( "Value" ) ).Value == value.ToString() )
							{
								return _getResourceSting( item.Attribute( XName.Get( "Resource" ) ).Value.Split( '.' ) );
							}
						}
						// When an Enum exists but no item matches, the search moves on to any
						// later Option with the same key and ends in the ToString fallback.
						continue;
					}
					else if( value.GetType() == typeof( bool ) )
					{
						// Bool values are compared by their ToString text. This branch is used
						// only for an Option without an Enum.
						if( value.ToString() == true.ToString() )
						{
							return JobPropertyStrings.common_check_on;
						}
						else
						{
							return JobPropertyStrings.common_check_off;
						}
					}
				}
			}
			return value.ToString();
		}

		/// <summary>
		/// The first segment selects one of four resource tables and the second names the entry
		/// within it. An unknown table gives an empty string.
		/// </summary>
		private string _getResourceSting( string[] resource )
		{
			if( resource[0] == "ComboStrings" )
			{
				return ComboStrings.ResourceManager.GetString( resource[1] );
			}
			else if( resource[0] == "JobPropertyStrings" )
			{
				return JobPropertyStrings.ResourceManager.GetString( resource[1] );
			}
			else if( resource[0] == "EnumStrings" )
			{
				return EnumStrings.ResourceManager.GetString( resource[1] );
			}
			else if( resource[0] == "TabStrings" )
			{
				return TabStrings.ResourceManager.GetString( resource[1] );
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Appends dict unless an entry with the same Key is already present. The first entry for a
		/// key wins, so a later substitution for the same setting is dropped.
		/// </summary>
		private void _AddConflictDict( PropArray ary , PropDict dict )
		{
			var key = dict.Get<string>( "Key" );
			if( ary.Length != 0 )
			{
				foreach( PropDict dic in ( (object[] )ary.item ) )
				{
					if( dic.Get<string>( "Key" ) == key )
					{
						return;
					}
				}
			}
			ary.Add<PropDict>( dict );
		}
	}
}
