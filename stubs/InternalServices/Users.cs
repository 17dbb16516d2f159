// Part of the stand-in for the suite's internal User and Activity services: the users that it
// knows, read from users.csv beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using smartBrokerSuiteIB_V1_Wrapper.UserInternal;

namespace InternalServices
{
    public class User
    {
        public int Id;
        public string UserName;
        public string Password;
        public string Domain;
        public string Email;
        public BusinessUnit BU;
        public UserGroup[] Groups;
    }

    public static class Users
    {
        public static readonly IList<User> All = Load();

        public static User ById(int userId)
        {
            User user = All.FirstOrDefault(u => u.Id == userId);
            if (user == null)
            {
                throw new FaultException("No user with id " + userId);
            }
            return user;
        }

        private static IList<User> Load()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.csv");
            return File.ReadAllLines(file).Skip(1).Where(line => line.Trim() != "").Select(line =>
            {
                string[] cells = line.Split(',');
                return new User
                {
                    Id = Convert.ToInt32(cells[0]),
                    UserName = cells[1],
                    Password = cells[2],
                    Domain = cells[3],
                    Email = cells[4],
                    BU = new BusinessUnit { BUID = Convert.ToInt32(cells[5]), BUName = cells[6] },
                    Groups = cells[7].Split(';').Select(group => group.Split('='))
                        .Select(pair => new UserGroup { GroupId = Convert.ToInt32(pair[0]), GroupName = pair[1] }).ToArray()
                };
            }).ToList();
        }
    }
}
