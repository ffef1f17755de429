/*
 * Internal delegate for the delivery-man call, with no parameters and no return value.
 */
namespace QUADARIO.MyCall.App
{
	internal delegate void delgCallDeliveryMan();
}
