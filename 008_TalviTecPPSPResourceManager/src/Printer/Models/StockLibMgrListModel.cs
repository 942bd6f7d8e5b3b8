/*
 * Holds the stock items fetched from the print service and keeps them current. LoadAsync clears
 * and refills the list, through AddItemToModel (which turns raw codes into display strings) for
 * normal devices, or with only the timestamp converted for continuous-sheet devices. An event
 * handler registered in the constructor either moves matching items to a new calibration name and
 * reloads, or swaps in an updated item by stock name. Every service call uses the same _iotId, and
 * completion callbacks report success as a bool.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{

    public class StockLibMgrListModel : ListModel<StockResourceListItemModel>
    {
        /// <summary>
        /// Supplies the display text for tray, paper size, colour, type, coating, pin hole, gloss,
        /// pre-print and grain codes.
        /// </summary>
        private PrinterResourceCommonModel common;
        /// <summary>
        /// Built once in the constructor; AddItemToModel scans it to map an item's PaperSizeId to a
        /// display name.
        /// </summary>
        private PaperSizeListModel _PaperSizeList = null;
        /// <summary>
        /// Device id passed to every resource proxy call and to the paper size list.
        /// </summary>
        private uint _iotId = 1;
        /// <summary>
        /// Resource set name sent with list requests; the continuous-sheet branch of LoadAsync
        /// overwrites it with the selected resource set, while the other branch sends whatever
        /// value it holds at that time.
        /// </summary>
        private string _select = "SYSTEM_DEFAULT";
        public ObservableCollection<string> CalibrationList = new ObservableCollection<string>();
        /// <summary>
        /// Rows are indexed by PaperType (16 rows, so 0 to 15). Each column decides whether a field
        /// gets real text or "-": column 0 paper number, 1 coat type, 2 pin hole, 3 gloss, 4
        /// pre-print. A PaperType outside 0 to 15 makes AddItemToModel throw
        /// IndexOutOfRangeException.
        /// </summary>
        private bool[,] PaperTypeEnabledTable = new bool[,]
        {
            { false, true,  true,  true,  true  },
            { false, true,  true,  false, true  },
            { false, false, false, false, false },
            { false, true,  true,  false, false },
            { false, false, true,  false, false },
            { false, true,  true,  false, true  },
            { false, false, false, false, false },
            { false, true,  false, false, false },
            { false, true,  true,  false, false },
            { false, true,  true,  true,  false },
            { true,  false, false, false, false },
            { true,  false, false, false, false },
            { false, false, false, false, false },
            { false, false, false, false, false },
            { true,  false, false, false, false },
            { true,  false, false, false, false }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StockLibMgrListModel()
        {
            common = new PrinterResourceCommonModel();
            _PaperSizeList = new PaperSizeListModel( _iotId, true, false, false, true, false, false );

            // The handler runs on each SpecifiedStockUpdated event, so the list follows
            // server-side changes without a manual reload.
            ServiceLocator.Event.AddEventHandler( "SpecifiedStockUpdated" , SpecifiedStockUpdatedEventReceived );
        }

        /// <summary>
        /// ストックライブラリー更新通知イベントを受信すると、このハンドラーが呼ばれます。
        /// </summary>
        /// <param name="e"></param>
        private void SpecifiedStockUpdatedEventReceived( ServerEventArgs e )
        {
            // Both checks are needed: the key may be missing, and a present false value falls
            // through to the replace-item branch.
            if ( e.args.Contains( "CalibChanged" ) && e.args.Get<bool>( "CalibChanged" ) )
            {
                var fromName = e.args.Get<string>( "FromName" );
                var toName = e.args.Get<string>( "ToName" );

                // Each item whose calibration name equals FromName is updated, each with its own
                // server call and, on success, its own full reload.
                foreach( var i in this )
                {
                    if ( i.CalibName == fromName )
                    {
                        this.CalibChanged( i , fromName , toName ,
                            ( ret ) =>
                            {
                                if ( ret )
                                {
                                    // An empty callback is passed instead of null because
                                    // LoadAsync does nothing at all when completed is null.
                                    this.LoadAsync(  ( loadRet ) =>
                                    {

                                    });
                                }
                            });
                    }
                }
            }
            else
            {
                // Events without a calibration change carry a whole item's properties, built here
                // into a new item.
                var item = new StockResourceListItemModel( e.args );
                var targetName = item.StockName;

                // Only the first item with the same stock name is replaced; if none matches, the
                // updated item is not added.
                foreach( StockResourceListItemModel p in this )
                {
                    if ( p.StockName == targetName )
                    {
                        // The replacement goes through AddItemToModel so its display strings are
                        // rebuilt, and it is appended at the end rather than at the old position.
                        this.Remove( p );
                        this.AddItemToModel( item );
                        // The break is required: Remove and Add change the collection, and
                        // continuing the foreach would use an invalidated enumerator.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Fills the display fields of a raw item from its codes and then appends it; used by the
        /// normal load and by event replacement.
        /// </summary>
        public void AddItemToModel( StockResourceListItemModel e )
        {
            e.CheckIcon = common.Tray_String( e.TraySelect );

            // Get PaperSize
            foreach( PaperSizeItemModel p in _PaperSizeList )
            {
                // The loop has no break, so if several sizes match, the last one wins; if none
                // matches, PaperSize keeps whatever value it had.
                if ( (uint)(int)p.PaperSizeValue == e.PaperSizeId )
                {
                    if ( p.bPaperSizeVisible )
                    {
                        e.PaperSize = p.DisplayNameWithDirection;
                    }
                    else
                    {
                        // A hidden size is shown with the text for a fixed paper id instead of its
                        // own name.
                        e.PaperSize = common.PaperId_String( 0x14 );
                    }
                }
            }

            // A stock with a null or empty name is listed under its paper size text.
            if ( e.StockName == "" || e.StockName == null )
            {
                e.StockName = e.PaperSize;
            }

            e.PaperColorName = common.PaperColor_String( e.PaperColor );
            e.PaperTypeName = common.PaperType_String( e.PaperType );

            // Example: PaperType 0 uses row {false, true, true, true, true}, so PaperNumName is
            // "-" while coat type, pin hole, gloss and pre-print get text; PaperType 2 has an
            // all-false row and shows "-" in all five.
            if ( PaperTypeEnabledTable[ e.PaperType , 0 ] )
            {
                e.PaperNumName = e.PaperNum.ToString();
            }
            else
            {
                e.PaperNumName = "-";
            }

            if ( PaperTypeEnabledTable[ e.PaperType , 2 ] )
            {
                e.PaperPinHoleName = common.PaperDrilled_String( e.PaperPinHole );
            }
            else
            {
                e.PaperPinHoleName = "-";
            }

            e.PaperGsmRangeName = e.PaperGsmRange.ToString();

            if ( PaperTypeEnabledTable[ e.PaperType , 1 ] )
            {
                e.PaperCoatTypeName = common.PaperCoatedType_String( e.PaperCoatType );
            }
            else
            {
                e.PaperCoatTypeName = "-";
            }

            if ( PaperTypeEnabledTable[ e.PaperType , 3 ] )
            {
                e.PaperGlossName = common.PaperGloss_String( e.PaperGloss );
            }
            else
            {
                e.PaperGlossName = "-";
            }

            if ( PaperTypeEnabledTable[ e.PaperType , 4 ] )
            {
                e.PaperPrePrintString = common.PrePrint_String( e.PrePrintUse );
            }
            else
            {
                e.PaperPrePrintString = "-";
            }

            e.PaperGrainName = common.PaperGrain_String( e.PaperGrain );

            // Only an empty string is replaced; a null calibration name is left as it is.
            if ( e.CalibName == "" )
            {
                e.CalibName =  DataGridStrings.resource_Stock_Calib_None;
            }

            var FileDateTimeValue = e.FileDateTimeValue;
            // FileDateTimeValue counts seconds since the Unix epoch in UTC; for example 3600
            // becomes one hour past the epoch, which is then shifted to the local time zone and
            // formatted with the current culture.
            var UnixEpochTime = new DateTime( 1970 , 1 , 1 , 0 , 0 , 0 , DateTimeKind.Utc );
            var TargetDateTime = new DateTime();
            TargetDateTime = UnixEpochTime.AddSeconds( (double)FileDateTimeValue );
            TargetDateTime = TimeZoneInfo.ConvertTime( TargetDateTime , TimeZoneInfo.Local );
            // FileDateTime keeps the formatted text, and LastUpdate keeps the DateTime value.
            e.FileDateTime = TargetDateTime.ToString();
            e.LastUpdate   = TargetDateTime;

            Add( e );
        }

        //CfSelect
        private void AddCfItemToModel( StockResourceListItemModel e )
        {
            // Adds an item with only its timestamp converted, the same way as AddItemToModel; no
            // code-to-text mapping is done.
            var FileDateTimeValue = e.FileDateTimeValue;
            var UnixEpochTime = new DateTime( 1970 , 1 , 1 , 0 , 0 , 0 , DateTimeKind.Utc );
            var TargetDateTime = new DateTime();
            TargetDateTime = UnixEpochTime.AddSeconds( (double)FileDateTimeValue );
            TargetDateTime = TimeZoneInfo.ConvertTime( TargetDateTime , TimeZoneInfo.Local );
            e.FileDateTime = TargetDateTime.ToString();
            e.LastUpdate   = TargetDateTime;
            Add( e );
        }

        /// <summary>
        /// Replaces the whole list from the service; when completed is null, no request is made and
        /// nothing changes.
        /// </summary>
        public override void LoadAsync( Action<bool> completed )
        {
            if ( completed != null )
            {
                // The first device entry alone picks the branch: continuous-sheet devices fetch
                // the CF stock list for the selected resource set, and others fetch the normal
                // stock list.
                if ( DeviceInfo.Items[ 0 ].IsContinuousSheet )
                {
                    _select = TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

                    ResourceProxy.GetStkCfResourceList( _iotId , _select ,
                       ( result , bRes ) =>
                       {
                          // On a failed call the list is left as it was and false is reported.
                          if ( !bRes )
                          {
                              completed( false );
                              return;
                          }

                          int result_length = result.Length;
                          // リストに要素があったら処理を行う
                          if ( result_length != 0 )
                          {
                              // A successful call always clears the list first, and an empty
                              // result leaves it empty, so stale items don't survive.
                              this.Clear();

                              // Each returned PropDict becomes one item; the query is evaluated
                              // lazily by the foreach below.
                              var list = ( from PropDict p in result.item
                                           select new StockResourceListItemModel( p ) );

                              foreach( StockResourceListItemModel p in list )
                              {
                                  // Continuous-sheet items only get their timestamp converted, so
                                  // their paper and calibration display fields are not filled.
                                  var FileDateTimeValue = p.FileDateTimeValue;
                                  var UnixEpochTime = new DateTime( 1970 , 1 , 1 , 0 , 0 , 0 , DateTimeKind.Utc );
                                  var TargetDateTime = new DateTime();
                                  TargetDateTime = UnixEpochTime.AddSeconds( (double)FileDateTimeValue );
                                  TargetDateTime = TimeZoneInfo.ConvertTime( TargetDateTime , TimeZoneInfo.Local );
                                  p.FileDateTime = TargetDateTime.ToString();
                                  p.LastUpdate   = TargetDateTime;
                                  this.Add( p );
                              }
                          }
                          else
                          {
                              this.Clear();
                          }

                          if ( completed != null )
                          {
                              completed( true );
                          }
                       });
                }
                else
                {
                    // Uses _select as it currently stands, either the initial value or the last
                    // resource set taken by the continuous-sheet branch.
                    ResourceProxy.GetStkResourceList( _iotId, _select,
                       ( result , bRes ) =>
                       {
                          if ( ! bRes )
                          {
                              completed( false );
                              return;
                          }

                          int result_length = result.Length;
                          // リストに要素があったら処理を行う
                          if ( result_length != 0 )
                          {
                              this.Clear();

                              var list = ( from PropDict p in result.item
                                           select new StockResourceListItemModel( p ) );

                              foreach( StockResourceListItemModel p in list )
                              {
                                  // Normal devices go through the full code-to-text mapping for
                                  // each item.
                                  AddItemToModel( p );
                              }
                          }
                          else
                          {
                              this.Clear();
                          }

                          if ( completed != null )
                          {
                              completed( true );
                          }
                       });
                }
            }
        }
        /// <summary>
        /// コールブ調整を行います。
        /// </summary>
        /// <param name="listItem">変更対象項目</param>
        /// <param name="fromName">調整前コールブ名</param>
        /// <param name="toName">調整後コールブ名</param>
        /// <param name="completed">変更処理結果を通知するアクションを指定します。</param>
        private void CalibChanged( StockResourceListItemModel listItem , string fromName , string toName , Action<bool> completed )
        {
            // The new name is written into the item's dictionary before the call and is not
            // reverted if the call fails.
            listItem.PropsDict.Set<string>( "CalibName" , toName );

            ResourceProxy.SetStkResourceList( _iotId , listItem.PropsDict, 
                ( result ) => 
                {
                   // bResult reports success; nDetail is an error code that is only logged.
                   bool bResult = result.Get<bool>("bResult");
                   int  nDetail = result.Get<int>("nDetail");
                   if (bResult)
                   {
                      completed(bResult);
                      return;
                   }
                   
                   Logger.Error("Set stk resource list failed. ErrorCode={0}", nDetail);
                   // The callback receives bResult on both paths, so callers see false on failure
                   // after the log entry.
                   completed(bResult);
                   return;

                }
            );
        }
    }
}
