/*
 * Holds the logged-in user and branch for the whole process in one shared instance, created on
 * first access through Lazy<T>, whose default mode builds it only once across threads.
 */
using System;

namespace ELLEVIO.Dal {
    public class VariaveisSingleton {
        /// <summary>
        /// This singleton!
        /// </summary>
        public static VariaveisSingleton Instancia {
            get {
                return _instance.Value;
            }
        }

        public int UsuarioId {
            get; set;
        }

        public string UsuarioNome {
            get; set;
        }

        public int FilialId {
            get; set;
        }

        private static readonly Lazy<VariaveisSingleton> _instance =
            new Lazy<VariaveisSingleton>(() => new VariaveisSingleton());

        /// <summary>
        /// The private constructor makes Instancia the only way to obtain an object.
        /// </summary>
        private VariaveisSingleton() {

        }
    }
}
