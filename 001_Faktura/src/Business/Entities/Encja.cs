using System.ComponentModel;
using NHibernate.Proxy;

namespace Faktura.Business.Entities
{
    /// <summary>
    /// Wspólna podstawa encji: identyfikator (0 = jeszcze nie zapisana) i równość według niego.
    /// Obiekt niezapisany jest równy tylko samemu sobie.
    /// </summary>
    public abstract class Encja
    {
        [Browsable(false)]
        public virtual int Id { get; set; }

        public override bool Equals(object obj)
        {
            Encja other = obj as Encja;
            if (other == null)
                return false;
            if (Id == 0 || other.Id == 0)
                return ReferenceEquals(this, other);
            return Id == other.Id && NHibernateProxyHelper.GetClassWithoutInitializingProxy(this) == NHibernateProxyHelper.GetClassWithoutInitializingProxy(other);
        }

        public override int GetHashCode()
        {
            return Id == 0 ? base.GetHashCode() : Id.GetHashCode();
        }
    }
}
