using System.Drawing;
using System.Resources;

namespace UtilityResource
{
    class Program
    {
        static void Main(string[] args)
        {
            //Формируем объект "Генератор ресурсов". В качестве параметра в объект передается 
            //имя файла в который ресурсы будут записаны в формате ресурсов.
            ResourceWriter resourceWriter = new ResourceWriter("ResXForm4.resources");

            //Используя метод AddResource записываем ресурсы в файл. В качестве параметров 
            //метод принимает имя вновь добавляемого ресурса и собственно добавляемый объект. 
            resourceWriter.AddResource("Cut", new Bitmap("Cut.bmp"));
            // Relative paths resolve against the working folder, so a missing image throws here
            // and Generate is never reached.
            resourceWriter.AddResource("Copy", new Bitmap("Copy.bmp"));
            resourceWriter.AddResource("Paste", new Bitmap("Paste.bmp"));
            resourceWriter.AddResource("Delete", new Bitmap("Delete.bmp"));
            resourceWriter.AddResource("Open", new Bitmap("Open.bmp"));
            resourceWriter.AddResource("Save", new Bitmap("Save.bmp"));
            // The reading application looks resources up by these exact names, so renaming a key
            // breaks its lookup.
            resourceWriter.AddResource("strTitle", "Список изображений");
            // The Bitmap and Icon objects are stored as serialized objects, so the reader needs
            // System.Drawing to load them.
            resourceWriter.AddResource("icoTitle", new Icon("1.ico"));

            //Генерируем файл ресурсов и закрываем его
            resourceWriter.Generate();
            resourceWriter.Close();
        }
    }
}
