using NHibernate;

namespace FENLETEC.Classes.FluNH.Base
{
    /// <summary>
    /// Wspólna obsługa sesji NHibernate dla encji FluNH: metoda encji może dostać sesję od wywołującego
    /// (sessionP) i wtedy pracuje w niej, a gdy jej nie dostanie, otwiera własną sesję bazy Notaris i ją zamyka.
    /// </summary>
    public abstract class NHEntitiBase
    {
        /// <summary>
        /// Ustawia sesję, w której pracuje metoda: przekazaną przez wywołującego, a gdy jej brak (lub jest zamknięta) nową sesję z FluDB.NotarisFDB.
        /// </summary>
        /// <param name="session">Sesja, w której metoda pracuje</param>
        /// <param name="sessionP">Sesja przekazana przez wywołującego (może być null)</param>
        public static void SesionPreInit(ref ISession session, ref ISession sessionP)
        {
            if (sessionP != null && sessionP.IsOpen)
            {
                session = sessionP;
            }
            else
            {
                session = FluDB.NotarisFDB.SesionFactory.OpenSession();
            }
        }

        /// <summary>
        /// Kończy pracę w sesji: sesję otwartą przez SesionPreInit zamyka, przekazanej przez wywołującego nie zamyka.
        /// </summary>
        /// <param name="session">Sesja, w której metoda pracowała</param>
        /// <param name="sessionP">Sesja przekazana przez wywołującego (może być null)</param>
        public static void SesionPostInit(ref ISession session, ref ISession sessionP)
        {
            if (session != null && !ReferenceEquals(session, sessionP))
            {
                session.Dispose();
            }
            session = null;
        }
    }
}
