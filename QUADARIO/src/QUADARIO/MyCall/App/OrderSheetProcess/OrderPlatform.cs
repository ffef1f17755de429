/*
 * Keeps two static lists of order companies fetched from the server and answers lookups on them.
 * invalidate rebuilds both lists, and getServiceCompany, getFromCode and getFromString read only
 * ServiceOrderCompanies. invalidateResource then downloads each service company's icon and accept
 * sound on a background task, records the local paths on the items, registers the sounds and
 * raises InvalidateOrderSheet. invalidate must run first: until it does, the list is null, the
 * lookups return null, -1 or an empty string and no files are downloaded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

using QUADARIO.MyCall.App.Common;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Model.openapi;
using QUADARIO.MyCall.App.OrderSheetProcess.Model;
using QUADARIO.MyCall.App.OrderSheetProcess.OpenApi;
using QUADARIO.MyCall.App.Sound;
using QUADARIO.MyCall.App.events;

namespace QUADARIO.MyCall.App.OrderSheetProcess
{
    public class OrderPlatform
    {
        public static List<OrderCompany> TestOrderCompanies { get; private set; }
        public static List<OrderSheetProcessItem> ServiceOrderCompanies { get; private set; }

        public static void invalidate()
        {
            // Both lists are reset to empty before any request, so after a failed call callers see
            // empty lists rather than the previous contents or null.
            TestOrderCompanies = new List<OrderCompany>();
            ServiceOrderCompanies = new List<OrderSheetProcessItem>();

            try
            {
                // The "T" listing is stored as returned, with no use_flag filtering and no items
                // built from it.
                RestApiResult<List<OrderCompany>> responseTest = OSPApi.orderSheetListOrderCo("T");
                if (Utils.ApiUtils.isSuccess(responseTest))
                {
                    TestOrderCompanies = responseTest.response;
                }
                else
                {
                    Log.Error(string.Format("주문서 분석 : {0}", Utils.ApiUtils.getResultMessage(responseTest)));
                }

                RestApiResult<List<OrderCompany>> response = OSPApi.orderSheetListOrderCo("S");
                if (Utils.ApiUtils.isSuccess(response))
                {
                    if (response.response != null)
                    {
                        foreach (OrderCompany o in response.response)
                        {
                            // The flag is compared case-insensitively, so "Y" and "y" pass; any
                            // other value, including null, skips the company.
                            if (string.Compare(o.use_flag, "Y", true) != 0)
                            {
                                continue;
                            }
                            // A null linked record is only logged; the company is still added with
                            // Linked set to null.
                            OrderAppData.LinkedData linked = Common.Settings.getOrderAppLinkedWithAdd(o);
                            if (linked == null)
                            {
                                Log.Error(string.Format("{0}({1}) linked data is null", o.order_co_name, o.order_co_id));
                            }
                            ServiceOrderCompanies.Add(new OrderSheetProcessItem
                            {
                                Company = o,
                                Linked = linked
                            });
                        }
                    }
                }
                else
                {
                    Log.Error(string.Format("주문서 분석 : {0}", Utils.ApiUtils.getResultMessage(response)));
                }
            }
            catch (Exception ex)
            {
                // An exception ends the rebuild early, and items added before it stay in
                // ServiceOrderCompanies.
                Log.Error("OrderPlatform", ex);
            }
        }

        public static OrderSheetProcessItem getServiceCompany(string id)
        {
            try
            {
                // The match is case-sensitive and skips items with an empty ID; the first match in
                // list order wins, and null comes back when none matches or the list is null.
                return ServiceOrderCompanies == null ? null : ServiceOrderCompanies.Where<OrderSheetProcessItem>(
                    o => !string.IsNullOrEmpty(o.ID) && string.Compare(id, o.ID) == 0
                ).FirstOrDefault<OrderSheetProcessItem>();
            }
            catch (Exception ex)
            {
                Log.Error("OrderPlatform", ex);
            }
            return null;
        }

        public static int getFromCode(string orderFrom)
        {
            try
            {
                // Maps a platform name to its port group: the first item whose Name equals
                // orderFrom case-sensitively gives its PortGroup, and -1 means no match or no
                // list.
                OrderSheetProcessItem o = ServiceOrderCompanies == null ? null : ServiceOrderCompanies.Where<OrderSheetProcessItem>(
                    c => !string.IsNullOrEmpty(c.Name) && string.Compare(orderFrom, c.Name) == 0
                ).FirstOrDefault<OrderSheetProcessItem>();
                if (o != null)
                {
                    return o.PortGroup;
                }
            }
            catch (Exception ex)
            {
                Log.Error("OrderPlatform", ex);
            }

            return -1;
        }

        public static string getFromString(int from)
        {
            try
            {
                // Reverse of getFromCode: the first item with that PortGroup gives its Name. If
                // two items share a group, the earlier one in list order is returned; an empty
                // string means no match.
                OrderSheetProcessItem o = ServiceOrderCompanies == null ? null : ServiceOrderCompanies.Where<OrderSheetProcessItem>(
                    c => c.PortGroup == from
                ).FirstOrDefault<OrderSheetProcessItem>();
                if (o != null)
                {
                    return o.Name;
                }
            }
            catch (Exception ex)
            {
                Log.Error("OrderPlatform", ex);
            }

            return string.Empty;
        }

        public static void invalidateResource()
        {
            // The work runs on the thread pool, so this method returns before any download
            // finishes.
            Task.Run(() => {
                try
                {
                    if (ServiceOrderCompanies != null)
                    {
                        string pathOrderIcon = PathUtils.getDownloadImagePath();
                        string pathSound = PathUtils.getDownloadSoundPath();

                        // Both folders are created before downloading because DownloadFile writes
                        // straight to the target path.
                        if (!Directory.Exists(pathOrderIcon))
                        {
                            Directory.CreateDirectory(pathOrderIcon);
                        }

                        if (!Directory.Exists(pathSound))
                        {
                            Directory.CreateDirectory(pathSound);
                        }

                        ServiceOrderCompanies.ForEach(o => {

                            if (o.Company != null
                                && !string.IsNullOrEmpty(o.Company.order_co_icon))
                            {
                                // The local name is the company ID, an underscore and the file
                                // name PathUtils derives from the icon URL, so companies whose
                                // URLs end in the same file name still get separate files.
                                string filePathName = PathUtils.getDownloadImageFilePathName(string.Format("{0}_{1}", o.Company.order_co_id, PathUtils.getDownloadFileName(o.Company.order_co_icon)));
                                // An existing file is reused and not fetched again; a failed
                                // download is ignored here and handled by the check below.
                                if (!File.Exists(filePathName))
                                {
                                    try
                                    {
                                        using (WebClient wc = new WebClient())
                                        {
                                            wc.DownloadFile(o.Company.order_co_icon, filePathName);
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                                // The path is recorded only if the file is on disk after the
                                // attempt, so a failed download leaves OrderIconFilePathName
                                // unchanged.
                                if (File.Exists(filePathName))
                                {
                                    o.OrderIconFilePathName = filePathName;
                                }
                            }

                            if (o.Company != null
                                && !string.IsNullOrEmpty(o.Company.order_accept_sound))
                            {
                                string filePathName = PathUtils.getDownloadSoundFilePathName(string.Format("{0}_{1}", o.Company.order_co_id, PathUtils.getDownloadFileName(o.Company.order_accept_sound)));
                                if (!File.Exists(filePathName))
                                {
                                    try
                                    {
                                        using (WebClient wc = new WebClient())
                                        {
                                            wc.DownloadFile(o.Company.order_accept_sound, filePathName);
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                                if (File.Exists(filePathName))
                                {
                                    // The sound is registered under the company ID before its path
                                    // is stored on the item; both happen only when the file
                                    // exists.
                                    SoundManager.addSoundData2(o.Company.order_co_id, filePathName);
                                    o.OrderAcceptSoundFilePathName = filePathName;
                                }
                            }
                        });
                    }

                    // Raised after every item is processed, and also when the list is null; an
                    // exception earlier in the task skips it.
                    MainFormEvents.InvalidateOrderSheet(0, null, null);
                }
                catch (Exception)
                {
                }
            });
        }
    }
}
