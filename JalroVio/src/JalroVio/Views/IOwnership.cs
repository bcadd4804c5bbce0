namespace JalroVio.Views
{
    /// <summary>
    /// A control that knows the object it belongs to, so OwnershipHelper can walk from a row up to
    /// the list that holds it.
    /// </summary>
    interface IOwnership
    {
        void SetOwner(object owner);
        object GetOwner();
    }
}
