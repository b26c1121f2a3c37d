using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using UrunYonetim;

namespace Sunucu
{
    class Program
    {
        static void Main(string[] args)
        {
            ServiceHost host = new ServiceHost(typeof(UrunYonetici));
            host.AddServiceEndpoint(typeof(UrunYonetici), new BasicHttpBinding(), "http://localhost:8733/");
            // Surrogates are attached before Open, because WCF builds the dispatch runtime from
            // the description when the host opens, so later changes would not affect
            // serialization.
            SurrogaterEkle(host);
            host.Open();
            Console.WriteLine(host.State);
            Console.WriteLine("Kapatmak için bir tuşa basın");
            // ReadLine blocks so the service keeps listening until Enter is pressed; Close then
            // shuts the host down.
            Console.ReadLine();
            host.Close();
        }
        /// <summary>
        /// Gives each operation on every endpoint its own UreticiSurrogater instance; operations
        /// without a data contract serializer behavior are skipped.
        /// </summary>
        static void SurrogaterEkle(ServiceHost host)
        {
            foreach (ServiceEndpoint item in host.Description.Endpoints)
                foreach (OperationDescription oDesc in item.Contract.Operations)
                {
                    DataContractSerializerOperationBehavior dcsBehavior =
                        oDesc.Behaviors.Find<DataContractSerializerOperationBehavior>();
                    if (dcsBehavior != null)
                        dcsBehavior.DataContractSurrogate = new UreticiSurrogater();
                }
        }
    }
}
