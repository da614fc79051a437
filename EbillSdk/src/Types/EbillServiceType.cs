/*
 * Five members valued 0 to 4 by declaration order, so inserting one shifts the numeric values of
 * those after it.
 */
namespace EbillSdk.Types
{
    /// <summary>
    /// 服务类型：名称即请求中发送的 serviceType
    /// </summary>
    public enum EbillServiceType
    {
        BillCodeRequest,
        BillPrintRequest,
        BillPrintDeliveryRequest,
        BillPrintDeliveryCancel,
        BillPrintDeliveryUpdate
    }
}
