/*
 * Contract for main-form children: a home click and menu-title updates.
 */
using System;

namespace QUADARIO.MyCall.App
{
    interface IMainFormChildFrm
    {		
        void onClickHome();
		void onUpdateLocationMenuTitle(String locationMenu);
    }
}
