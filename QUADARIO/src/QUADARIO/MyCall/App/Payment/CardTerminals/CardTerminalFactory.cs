/*
 * Picks the card terminal adapter from the saved payment company index. For several companies it
 * then picks a model from the exact device name that CPaymentMgr reports. Each call builds a new
 * adapter instance, so any state the adapter holds is not shared between callers. An index that
 * matches no known company gets IDefault.
 */
using QUADARIO.MyCall.App.Properties;


namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class CardTerminalFactory
    {
        public static ICardTerminal GetCardTerminal()
        {
            ICardTerminal result = null;

            // The saved integer index is cast directly to the enum. A value with no named member
            // falls through to the default case.
            switch ((EPAYMENT_DEVICE_COMPANY)(Settings.Default.PAYMENT_DEVICE_COMPANY_INDEX))
            {
                // Only an exact match on the DK9300 name selects IDaou_DK9300. Any other name,
                // including an empty one, gets IDaou_Sv7500.
                case EPAYMENT_DEVICE_COMPANY.DAOU_DATA:
                    {
                        //BMNet 방식에 따라 DK9300 을 분리
                        if(CPaymentMgr.GetCurrentPaymentDeviceName() == "DK9300(new version dll)")
                        {
                            result = new IDaou_DK9300();
                        }
                        else
                        {
                            result = new IDaou_Sv7500();
                        }
                    }
                    break;
                case EPAYMENT_DEVICE_COMPANY.KOCES:
                    {
                        //BMNet 방식에 따라 KTCD500 을 분리
                        if (CPaymentMgr.GetCurrentPaymentDeviceName() == "KTC-D500")
                        {
                            result = new IKoces_KtcD500();
                        }
                        else
                        {
                            result = new IKoces_Ktc5700();
                        }
                    }
                    break;
                case EPAYMENT_DEVICE_COMPANY.NICE:
                    result = new INice_K1000();
                    break;
                case EPAYMENT_DEVICE_COMPANY.KFTC:
                    result = new IKftc_Jtec310();
                    break;
                // Two KSNET names are told apart here, and any third name falls back to
                // IKsnet_Ks9050. The comparisons are exact and case-sensitive, so a name that
                // differs only in spacing or case lands in the fallback.
                case EPAYMENT_DEVICE_COMPANY.KSNET:
                    {
                        //BMNet 방식에 따라 KsCat 를 분리
                        if (CPaymentMgr.GetCurrentPaymentDeviceName() == "KSCAT 데몬 지원 기기용(리더기)")
                        {
                            result = new IKSNet_KsCat();
                        }
                        //BMNet 방식에 따라 KsCat(디바이스) 를 분리
                        else if (CPaymentMgr.GetCurrentPaymentDeviceName() == "KSCAT 데몬 지원 기기용(CAT단말기)")
                        {
                            result = new IKSNet_Device_KSCat();
                        }
                        else
                        {
                            result = new IKsnet_Ks9050();
                        }
                    }
                    break;
                case EPAYMENT_DEVICE_COMPANY.KOVAN:
                    result = new IKovan_Lc7401S();
                    break;
                case EPAYMENT_DEVICE_COMPANY.KICC:
                        // The KICC daemon name selects IKICC_Deamon, and every other name gets
                        // IKicc_TS167N.
                        if (CPaymentMgr.GetCurrentPaymentDeviceName() == "KICC 데몬 지원 기기용")
                        {
                            result = new IKICC_Deamon();
                        }
                        else
                        {
                            result = new IKicc_TS167N();
                        }
                    break;
                // The first branch and the fallback both create IKIS_3410. Only the POS agent name
                // leads to a different adapter.
                case EPAYMENT_DEVICE_COMPANY.KIS:
                    {
                        //BMNet 방식에 따라 CAT기기(KIS-3410) 분리
                        if(CPaymentMgr.GetCurrentPaymentDeviceName() == "KIS-3410")
                        {
                            result = new IKIS_3410();
                        }
                        //BMNet 방식에 따라 Kis pos agent 지원 기기 분리
                        else if (CPaymentMgr.GetCurrentPaymentDeviceName() == "KIS-POS-AGENT 지원 기기용")
                        {
                            result = new IKIS_Pos_Agent();
                        }
                        //BMNet 방식에 따라 KIS 3410 으로 처리
                        else
                        {
                            result = new IKIS_3410();
                        }
                    }
                    break;
                // This case has no final else. When the device name matches neither KCP string,
                // result keeps its initial null and the method returns null for KCP.
                case EPAYMENT_DEVICE_COMPANY.KCP:
                    {
                        // BMNet 방식에 따라 KCP C3100 분리
                        if (CPaymentMgr.GetCurrentPaymentDeviceName() == "KCP-C3100")
                        {
                            result = new IKCP_C3100();
                        }
                        //BMNet 방식에 따라 KCP DEMON 분리
                        else if (CPaymentMgr.GetCurrentPaymentDeviceName() == "KCP 데몬 지원 기기용")
                        {
                            result = new IKCP_Deamon();
                        }
                    }
                    break;
                case EPAYMENT_DEVICE_COMPANY.SMARTRO:
                    result = new ISMARTRO_SMT_T263();
                    break;               
                default:
                    result = new IDefault();
                    break;
            }

            return result;
        }
    }
}
