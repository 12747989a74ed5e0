/*
 * Loads the product package and component records for this add-in and keeps them in static fields,
 * and holds fixed file names, paths, resource URIs and parameter names. CurrentPackage's static
 * constructor loads the package and then the installed package that matches the executing
 * assembly's location. CurrentComponent's static constructor then looks up the component with
 * CurrentComponentId.Id in both, and throws if any lookup returns null. Check reads all four Ids,
 * so its first call runs both static constructors and turns any failure into a message and a false
 * result. SetBitmapForMainButton reads the loaded Component for an optional icon file.
 */
using System;
using System.IO;

namespace FenvoMex.Revit.Excel2R
{
    class CheckCurrentPackageAndSoftware
    {
        public static bool Check()
        {
            try
            {
                // The values are discarded: reading them forces both static constructors to run,
                // and throws if any record in the chain is null.
                _ = CurrentPackage.Package.Definition.Id;
                _ = CurrentPackage.InstalledPackage.Id;
                _ = CurrentComponent.Component.Definition.Id;
                _ = CurrentComponent.InstalledComponent.Id;
                return true;
            }
            catch (Exception exception)
            {
                // An exception thrown by a static constructor reaches here wrapped in a
                // TypeInitializationException, so the general message is shown first and the full
                // details after it.
                System.Windows.Forms.MessageBox.Show(Ac.Mui.Localization.GetString("messageUnableLoadProduct"));
                FenvoMex.LoggingUtility.ExceptionHandlingForms.ExceptionHandler.Show(exception);

                return false;
            }
        }
    }

    class CurrentComponent
    {
        public static Ac.Products.Component Component;
        public static Ac.Products.InstalledComponent InstalledComponent;
        /// <summary>
        /// Reading CurrentPackage.Package runs CurrentPackage's static constructor first, so its
        /// exceptions surface here before any component lookup happens.
        /// </summary>
        static CurrentComponent()
        {
            if (CurrentPackage.Package == null)
                throw new Exception(string.Format(Ac.Mui.Localization.GetString("messageFailedLoadInfoForSoft"), CurrentComponentId.Id));

            Component = CurrentPackage.Package.Components.GetComponent(CurrentComponentId.Id);

            if (Component == null)
                throw new Exception(String.Format(Ac.Mui.Localization.GetString("messageSoftNotFoundInPackage"), CurrentComponentId.Id, CurrentPackage.Package.Definition.Id));

            if (CurrentPackage.InstalledPackage == null)
                throw new Exception(String.Format(Ac.Mui.Localization.GetString("messageFailedLoadInstalledInfoForSoft"), CurrentComponentId.Id));

            InstalledComponent = CurrentPackage.InstalledPackage.InstalledComponents.GetInstalledComponent(CurrentComponentId.Id);

            if (InstalledComponent == null)
                throw new Exception(String.Format(Ac.Mui.Localization.GetString("messageInstalledSoftNotFoundInPackage"), CurrentComponentId.Id, CurrentPackage.InstalledPackage.Id));
        }

        /// <summary>
        /// The built-in E2R image is assigned first, so the button keeps an image whenever the
        /// lookup below fails. A relative "ImageFileName" such as "icon.png" is resolved against
        /// the assembly's folder. A missing parameter or file, or an error loading the bitmap, is
        /// ignored silently.
        /// </summary>
        internal static void SetBitmapForMainButton(FenvoMex.Revit.MenuBuilder.DropDownButton mainButton, bool update)
        {
            mainButton.LargeImage = FenvoMex.Revit.Excel2R.Properties.Resources.E2R;
            try
            {
                string dir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                string imagePath = Component.Parameters.GetValue("ImageFileName");
                if (imagePath != null)
                {
                    imagePath = System.IO.Path.Combine(dir, imagePath);
                    if (System.IO.File.Exists(imagePath))
                    {
                        System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(imagePath);
                        mainButton.LargeImage = bitmap;
                    }
                }
            }
            catch { }
            // With update set, the RecommendedUpdate32 image is combined into the current image
            // through AddUpdateImage, which can replace it by ref. The result is copied into a new
            // Bitmap before it is assigned, and failures leave the earlier image in place.
            if (update)
            {
                try
                {
                    var image = mainButton.LargeImage;
                    Utilities.ImageUtils.AddUpdateImage(ref image, FenvoMex.Revit.Excel2R.Properties.Resources.RecommendedUpdate32);
                    mainButton.LargeImage = new System.Drawing.Bitmap(image);
                }
                catch { }
            }
        }
    }

    class CurrentComponentId
    {
        /// <summary>
        /// Identifier used for the component lookups and in every error message thrown by the two
        /// static constructors.
        /// </summary>
        public static string Id = "06471763-04CA-4609-8867-94D4BE52A1E4";

    }

    class CurrentPackage
    {
        public static Ac.Products.Package Package;
        public static Ac.Products.InstalledPackageBase InstalledPackage;
        static CurrentPackage()
        {
            Package = Ac.Products.Package.Load();

            if (Package == null)
                throw new Exception(String.Format(Ac.Mui.Localization.GetString("messageFailedLoadInfoForSoft"), CurrentComponentId.Id));

            // The installed package is chosen by the assembly's own file location, not by the
            // package alone.
            InstalledPackage = Ac.Products.InstalledPackageAnalizer.GetInstalledPackage(Package, System.Reflection.Assembly.GetExecutingAssembly().Location);

            if (InstalledPackage == null)
                throw new Exception(String.Format(Ac.Mui.Localization.GetString("messageFailedLoadInstalledInfoForSoft"), CurrentComponentId.Id));
        }        
    }

    class E2RConstants
    {
        public static string File_Config = "ConfigFile.xml";
        public static string FileNamesEnd = "_XLS.xml";


        /// <summary>
        /// Built once, when the type is first used: the roaming AppData folder plus two
        /// resource-defined folder names, joined with backslashes.
        /// </summary>
        public static string WorkFolder = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\" + FenvoMex.Revit.Excel2R.Properties.Resources.ApplicationData_ProductF31 + "\\" + FenvoMex.Revit.Excel2R.Properties.Resources.ApplicationData_SubProductF31;
        
        /// <summary>
        /// WPF pack-style URIs that point at bitmaps embedded in this assembly.
        /// </summary>
        public static string Pic_exclam = "/FenvoMex.Revit.Excel2R;component/Resources/exclam.bmp";
        public static string Pic_exclam_red = "/FenvoMex.Revit.Excel2R;component/Resources/exclam_red.bmp";
        public static string Pic_OK = "/FenvoMex.Revit.Excel2R;component/Resources/ok.bmp";
        /// <summary>
        /// ARGB hex string for opaque black.
        /// </summary>
        public static string Color_Black = "FF000000";

        //Revit built-in params description
        public static string NoteType_Param_LB_Offset = "Leader/Border Offset";
        public static string NoteType_Param_Bg = "Background";
        public static string NoteType_Param_TextSize = "Text Size";
        public static string NoteType_Param_TextFont = "Text Font";
    }
}
