/*
 * Tests administrators and operators. Each test adds a user with a unique name, then finds it,
 * updates it, deletes it, or signs in with it. The sign-in lookups take a name and a password, and
 * return null when either one does not match.
 */
using System;
using System.Linq;
using OBVELOR.BLL;
using Xunit;

namespace OBVELOR.Tests
{
	public class UserTests
	{
		[Fact]
		public void AdministratorsAreAddedUpdatedAndDeleted()
		{
			AdminUser bll = new AdminUser();
			string name = TestData.Unique();
			bll.Add(new Model.AdminUser { UserName = name, Pwd = "pw", CreatDate = new DateTime(2026, 3, 4, 5, 6, 7), UserType = 2 });
			// Add returns no id, so the ID is read from the row with the unique user name.
			int id = TestData.FirstInt(bll.GetList("UserName='" + name + "'"), "ID");
			Assert.True(bll.Exists(id));
			Model.AdminUser model = bll.GetModel(id);
			// The creation time survives to the second.
			Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7), model.CreatDate);
			// a date left unset is stored and read back as unset
			Assert.Equal(DateTime.MinValue, model.LastDate);
			model.TrueName = "Zhang";
			bll.Update(model);
			Assert.Equal("Zhang", bll.GetModel(id).TrueName);
			// GetAllList includes the new administrator; the ID cell is cast to int for the
			// comparison.
			Assert.Contains(bll.GetAllList().Tables[0].Rows.Cast<System.Data.DataRow>(), r => (int)r["ID"] == id);
			bll.Delete(id);
			Assert.False(bll.Exists(id));
			Assert.Null(bll.GetModel(id));
		}

		[Fact]
		public void AdministratorSignInNeedsTheMatchingPassword()
		{
			AdminUser bll = new AdminUser();
			string name = TestData.Unique();
			bll.Add(new Model.AdminUser { UserName = name, Pwd = "right" });
			Assert.Equal(name, bll.GetModel(name, "right").UserName);
			// The right name with the wrong password gives null.
			Assert.Null(bll.GetModel(name, "wrong"));
		}

		[Fact]
		public void OperatorsAreAddedUpdatedAndDeleted()
		{
			FUser bll = new FUser();
			string name = TestData.Unique();
			bll.Add(new Model.FUser { UName = name, UPwd = "pw", URight = 3 });
			Model.FUser listed = Assert.Single(bll.GetModelList("UName='" + name + "'"));
			// The right level set on Add reads back through the list lookup.
			Assert.Equal(3, listed.URight);
			Assert.True(bll.Exists(listed.UID));
			Model.FUser model = bll.GetModel(listed.UID);
			model.URight = 1;
			bll.Update(model);
			Assert.Equal(1, bll.GetModel(listed.UID).URight);
			Assert.Equal(1, bll.GetList("UID=" + listed.UID).Tables[0].Rows.Count);
			bll.Delete(listed.UID);
			Assert.False(bll.Exists(listed.UID));
		}

		[Fact]
		public void OperatorSignInNeedsTheMatchingPassword()
		{
			FUser bll = new FUser();
			string name = TestData.Unique();
			bll.Add(new Model.FUser { UName = name, UPwd = "right" });
			Assert.Equal(name, bll.GetModel(name, "right").UName);
			Assert.Null(bll.GetModel(name, "wrong"));
			// An unknown name gives null even with a password that another user has.
			Assert.Null(bll.GetModel(TestData.Unique(), "right"));
		}
	}
}
