/*
 * Loads two libraries from the application's base directory and registers their types named with a
 * "Da" suffix in an Autofac container, keyed by the interfaces they implement. It then prints each
 * registration's target and services and resolves IPersonDa.
 */
using System;
using System.Linq;
using Autofac;
using System.Reflection;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            ContainerBuilder builder = new ContainerBuilder();   
            string path = AppDomain.CurrentDomain.BaseDirectory;
            // LoadFrom with a relative name resolves against the current directory, not
            // BaseDirectory, so both libraries are loaded from path.
            Assembly da = Assembly.LoadFrom(path + "ChesFrame.DataAccess.dll");
            Assembly ida = Assembly.LoadFrom(path + "ChesFrame.IDataAccess.dll");
            // The suffix filter checks only the type name, and AsImplementedInterfaces makes each
            // type resolvable through its interfaces rather than its own type.
            builder.RegisterAssemblyTypes(new Assembly[]{ida,da}).Where(t => t.Name.EndsWith("Da")).AsImplementedInterfaces();
      
            IContainer container= builder.Build();
            var registrations = container.ComponentRegistry.Registrations;  
            foreach (var registration in registrations)  
            {
                Console.WriteLine("Target-------"+registration.Target);
                Console.WriteLine("Services-----"+registration.Services.ToString());
                // Each service is printed on its own line.
                foreach (var service in registration.Services)
                {
                    Console.WriteLine("Service------"+service);
                }
                Console.WriteLine("-------------------------------------");
            } 
            // Resolve throws if no registered type implements IPersonDa.
            var person = container.Resolve<ChesFrame.IDataAccess.IPersonDa>();
        }
    }
}
