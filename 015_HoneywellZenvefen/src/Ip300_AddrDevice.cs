using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.UserHelper;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.Interface;
using Honeywell.Zenvefen.PKPlus.CLIP;
using Honeywell.Zenvefen.PKPlus.Configuration;
#region GUI -NameSpace
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.DiagnosticsNT;
using ostreamProcessData = Honeywell.Zenvefen.PKPlus.Communication.ostreamProcessData;

#endregion
#region Communication- NameSpace
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPackage.GUI;

#endregion
