using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
#region GUI -NameSpace
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;

#endregion
#region Communication- NameSpace
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPackage.GUI;

#endregion
