/*
 * Shared helpers: a fixed catalogue of record types, each with a code and a name; a folder picker
 * that stores its choice in Program's config under the xmlpath key; reading and writing the text
 * of child elements on XML nodes; and a bindable list of vehicles. NodeValGet and NodeValSet work
 * as a pair: the getter returns an empty string when the child is missing, and the setter creates
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace EvneLio.CandidateList.Classes
{
   public class TypEvidence
   {
      /// <summary>
      /// Filled once by the static constructor and never handed out directly.
      /// </summary>
      private static List<TypEvidence> typy;

      static TypEvidence()
      {
         typy = new List<TypEvidence>()
         {
            new TypEvidence(){Code="vav",Name="Seznam žadatelů zařazených do výuky a výcviku"},
            new TypEvidence(){Code="zpz",Name="Seznam žadatelů o profesní způsobilost"},
            new TypEvidence(){Code="zk",Name="Seznam žadatelů o řidičské oprávnění přihlášených ke zkoušce"},
         };
      }

      public string Code { get; set; }
      public string Name { get; set; }

      internal static List<TypEvidence> GetList()
      {
         // A new list is returned, so callers who add or remove items leave the catalogue intact;
         // the TypEvidence objects themselves are shared.
         List<TypEvidence> list = new List<TypEvidence>();
         list.AddRange(typy);
         return list;
      }
   }

   public class Utl
   {
      private Utl() { }

      internal static void ConfigSaveDir()
      {
         string path = Program.ConfigGet(Program.ConfigKey.xmlpath);
         using (FolderBrowserDialog dlg = new FolderBrowserDialog())
         {
            dlg.Description = "Adresář pro uložení seznamu žadatelů";
            dlg.RootFolder = Environment.SpecialFolder.MyComputer;
            // A stored path is preselected only if it still exists; otherwise the dialog opens at
            // the MyComputer root.
            if (System.IO.Directory.Exists(path))
            {
               dlg.SelectedPath = path;
            }
            // On Cancel the config is left unchanged.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
               Program.ConfigSet(Program.ConfigKey.xmlpath, dlg.SelectedPath);
            }
         }

      }

      internal static string NodeValGet(XmlNode node, string name)
      {
         // The name is an XPath relative to node, and only the first match counts; a missing child
         // and an empty child both yield "".
         var val = node.SelectSingleNode(name);
         if (val != null) return val.InnerText;
         return "";
      }

      internal static void NodeValSet(XmlNode node, string name, string value)
      {
         var val = node.SelectSingleNode(name);
         if (val != null)
         {
            val.InnerText = value;
         }
         else
         {
            // The new element is appended directly under node, so a later lookup with the same
            // simple name finds it.
            XmlElement el = node.OwnerDocument.CreateElement(name);
            el.InnerText = value;
            node.AppendChild(el);
         }
      }
   }

   public class Vehicle
   {
      private string vehicleType = "";
      private string vehicleRZ = "";
      public Vehicle() { }

      public string VehicleType
      {
         get
         {
            return vehicleType;
         }

         set
         {
            vehicleType = value;
         }
      }
      public string VehicleRZ
      {
         get
         {
            return vehicleRZ;
         }

         set
         {
            vehicleRZ = value;
         }
      }
   }

   /// <summary>
   /// BindingList raises change events, so controls bound to the list refresh when vehicles are
   /// added or removed.
   /// </summary>
   public class VehicleList : BindingList<Vehicle>
   {
      public VehicleList() { }
   }

}
