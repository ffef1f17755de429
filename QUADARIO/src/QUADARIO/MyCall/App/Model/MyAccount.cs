/*
 * A plain holder for an account ID, password, and creation and update times.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
public class MyAccount
{
    public string ID { get; set; }
    public string PWD { get; set; }
    public DateTime CREATE_DATE { get; set; }
    public DateTime UPDATE_DATE { get; set; }
}
}
