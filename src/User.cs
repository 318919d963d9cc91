namespace Dalritor
{
    public class User
    {
        public int Id { get; }
        public string Name { get; }
        public bool Administrator { get; }
        /// <summary>
        /// Set when an administrator switched to this user through DialogSelectUser.
        /// </summary>
        public bool IsAdminLoggedAsUser { get; set; }

        public User(int id, string name, string password, bool active, bool provider, bool administrator, string userName)
        {
            Id = id;
            Name = name;
            Administrator = administrator;
        }

        /// <summary>
        /// The provider combo box shows each item's ToString text.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
